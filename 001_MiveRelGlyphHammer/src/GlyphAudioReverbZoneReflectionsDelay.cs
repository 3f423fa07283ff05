/*
 * Writes reflectionsDelay onto an AudioReverbZone each time the node executes, from
 * reflectionsDelaySocket when it is active and otherwise from the value last stored in
 * local_reflectionsDelay.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/ReflectionsDelay", functionSignature = "ReflectionsDelay_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneReflectionsDelay : GlyphOp
	{
		/// <summary>
		/// Assigned from the socket at the start of every Execute, so any value set here directly
		/// is replaced.
		/// </summary>
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_reflectionsDelay;
		[GlyphDataSocket(typeof(float), true, "reflectionsDelay", "local_reflectionsDelay", false, true, false)]
		public GlyphDataSocket reflectionsDelaySocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive zone socket throws GlyphInvalidDataException before the delay is read or
			// written.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			if (reflectionsDelaySocket.isItemActive) { local_reflectionsDelay = reflectionsDelaySocket.GetData<float>(); }
			_refTarget.reflectionsDelay = local_reflectionsDelay;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "reflectionsDelay\r\n\r\nInitial reflection delay time.\r\n\r\n"; ;
		}

		#endregion
	}
}

/*
 * Publishes an AudioReverbZone's reflections level as an int plug, unlike the float plugs of the
 * delay and distance nodes.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/Reflections", functionSignature = "Reflections_Get")]
	[GlyphSupportsPlug(typeof(AudioReverbZone))]
	[GlyphSupportsSocket(typeof(int))]
	public class GlyphAudioReverbZoneReflections_Get : GlyphNoOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "reflections_GetData", true, "reflections", false, false)]
		public GlyphDataPlug reflectionsPlug;

		#endregion

		#region Datas

		/// <summary>
		/// Throws GlyphInvalidDataException when the zone socket is inactive; otherwise it reads
		/// the zone again and returns its reflections as a boxed int, matching the typeof(int)
		/// declared on the plug.
		/// </summary>
		public object reflections_GetData()
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			return _refTarget.reflections;
		}

		public override string GetTooltip()
		{
			return "reflections\r\n\r\nEarly reflections level relative to room effect.\r\n\r\n"; ;
		}

		#endregion
	}
}

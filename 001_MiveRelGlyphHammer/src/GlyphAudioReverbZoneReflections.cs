/*
 * Sets the integer reflections level on an AudioReverbZone: Execute fetches the zone, takes an int
 * from reflectionsSocket if that socket is active or keeps local_reflections, assigns it, and
 * returns base.Execute's result.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/Reflections", functionSignature = "Reflections_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(int))]
	public class GlyphAudioReverbZoneReflections : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_reflections;
		[GlyphDataSocket(typeof(int), true, "reflections", "local_reflections", false, true, false)]
		public GlyphDataSocket reflectionsSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			// GetData<int> matches the int socket type, and an inactive socket leaves the previous
			// int in place, so 200 read on one run is written again on the next.
			if (reflectionsSocket.isItemActive) { local_reflections = reflectionsSocket.GetData<int>(); }
			_refTarget.reflections = local_reflections;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "reflections\r\n\r\nEarly reflections level relative to room effect.\r\n\r\n"; ;
		}

		#endregion
	}
}

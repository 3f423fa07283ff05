/*
 * Writes reverbDelay onto an AudioReverbZone: after checking the zone socket, Execute takes a
 * float from reverbDelaySocket or reuses local_reverbDelay, assigns it, then calls base.Execute.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/ReverbDelay", functionSignature = "ReverbDelay_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(float))]
	public class GlyphAudioReverbZoneReverbDelay : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public float local_reverbDelay;
		/// <summary>
		/// The string "local_reverbDelay" names the fallback field; the compiler does not check it,
		/// so a field rename leaves it out of date.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "reverbDelay", "local_reverbDelay", false, true, false)]
		public GlyphDataSocket reverbDelaySocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			// For example, with the socket active and holding 0.04, the field becomes 0.04 and the
			// zone gets 0.04.
			if (reverbDelaySocket.isItemActive) { local_reverbDelay = reverbDelaySocket.GetData<float>(); }
			_refTarget.reverbDelay = local_reverbDelay;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "reverbDelay\r\n\r\nLate reverberation delay time relative to initial reflection.\r\n\r\n"; ;
		}

		#endregion
	}
}

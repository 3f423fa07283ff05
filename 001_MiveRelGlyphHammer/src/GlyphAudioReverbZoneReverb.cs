/*
 * Sets the integer reverb level on an AudioReverbZone when executed, using reverbSocket's int if
 * that socket is active and local_reverb otherwise, before returning base.Execute's plugs.
 */
using UnityEngine;

#region Class Setup

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Audio/AudioReverbZone/Reverb", functionSignature = "Reverb_Set")]
	[GlyphSupportsPlug(typeof(AudioReverbZone), typeof(int))]
	public class GlyphAudioReverbZoneReverb : GlyphOp
	{
		public AudioReverbZone _refTarget;
		[GlyphDataSocket(typeof(AudioReverbZone), true, "AudioReverbZone", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Holds the fallback and the last int read from reverbSocket, and it keeps that value
		/// across runs, so a run with the socket inactive repeats it.
		/// </summary>
		public int local_reverb;
		[GlyphDataSocket(typeof(int), true, "reverb", "local_reverb", false, true, false)]
		public GlyphDataSocket reverbSocket;

		#endregion

		#region Executes

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<AudioReverbZone>();

			if (reverbSocket.isItemActive) { local_reverb = reverbSocket.GetData<int>(); }
			_refTarget.reverb = local_reverb;


			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "reverb\r\n\r\nLate reverberation level relative to room effect.\r\n\r\n"; ;
		}

		#endregion
	}
}

/*
 * Sets cutoffFrequency on an AudioLowPassFilter. Execute demands an active filter socket and
 * throws GlyphInvalidDataException if it is not. It reads the float from cutoffFrequencySocket
 * when active or falls back to local_cutoffFrequency, assigns it, then returns base.Execute's
 * result.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(UnityEngine.AudioLowPassFilter),
		typeof(float)
	})]
	[GlyphNode("Audio/AudioLowPassFilter/CutoffFrequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CutoffFrequency_Set")]
	public class GlyphAudioLowPassFilterCutoffFrequency : GlyphOp
	{
		public UnityEngine.AudioLowPassFilter _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.AudioLowPassFilter), true, "AudioLowPassFilter", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_cutoffFrequency;
		[GlyphDataSocket(typeof(float), true, "cutoffFrequency", "local_cutoffFrequency", false, true, false)]
		public GlyphDataSocket cutoffFrequencySocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			// Fetched fresh on each run, so the node writes to whichever filter is connected at
			// that moment.
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioLowPassFilter>();

			// The value is passed through as is; no clamping to the 10 to 22000 Hz range quoted in
			// the tooltip happens in this method.
			if (cutoffFrequencySocket.isItemActive)
			{
				local_cutoffFrequency = cutoffFrequencySocket.GetData<float>();
			}

			_refTarget.cutoffFrequency = local_cutoffFrequency;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "cutoffFrequency\r\n\r\nLowpass cutoff frequency in hz. 10.0 to 22000.0. Default = 5000.0.\r\n\r\n";
		}
	}
}

/*
 * Exposes an AudioLowPassFilter's cutoffFrequency as a float output. cutoffFrequency_GetData,
 * which the plug attribute refers to by name, reads the filter from the socket on every call and
 * returns its current frequency boxed as object.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(UnityEngine.AudioLowPassFilter)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(float)
	})]
	[GlyphNode("Audio/AudioLowPassFilter/CutoffFrequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CutoffFrequency_Get")]
	public class GlyphAudioLowPassFilterCutoffFrequency_Get : GlyphNoOp
	{
		public UnityEngine.AudioLowPassFilter _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.AudioLowPassFilter), true, "AudioLowPassFilter", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "cutoffFrequency_GetData", true, "cutoffFrequency", false, false)]
		public GlyphDataPlug cutoffFrequencyPlug;

		public object cutoffFrequency_GetData()
		{
			// Throws GlyphInvalidDataException when the filter socket is inactive, so this path
			// yields no default value.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioLowPassFilter>();

			return _refTarget.cutoffFrequency;
		}

		public override string GetTooltip()
		{
			return "cutoffFrequency\r\n\r\nLowpass cutoff frequency in hz. 10.0 to 22000.0. Default = 5000.0.\r\n\r\n";
		}
	}
}

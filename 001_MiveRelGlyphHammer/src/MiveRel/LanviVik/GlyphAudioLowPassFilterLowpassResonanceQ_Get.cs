/*
 * Reads lowpassResonanceQ from an AudioLowPassFilter as a float output. lowpassResonanceQ_GetData
 * is named in the plug attribute; each call re-reads the filter from _refTargetSocket, stores it
 * in _refTarget, and returns the filter's current Q boxed as object.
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
	[GlyphNode("Audio/AudioLowPassFilter/LowpassResonanceQ", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowpassResonanceQ_Get")]
	public class GlyphAudioLowPassFilterLowpassResonanceQ_Get : GlyphNoOp
	{
		public UnityEngine.AudioLowPassFilter _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.AudioLowPassFilter), true, "AudioLowPassFilter", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "lowpassResonanceQ_GetData", true, "lowpassResonanceQ", false, false)]
		public GlyphDataPlug lowpassResonanceQPlug;

		public object lowpassResonanceQ_GetData()
		{
			// There is no fallback target, so an inactive socket throws GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioLowPassFilter>();

			// Read at call time, so it reflects changes made to the filter since any earlier read.
			return _refTarget.lowpassResonanceQ;
		}

		public override string GetTooltip()
		{
			return "lowpassResonanceQ\r\n\r\nDetermines how much the filter's self-resonance is dampened.\r\n\r\n";
		}
	}
}

/*
 * Sets lowpassResonanceQ on an AudioLowPassFilter. Execute throws GlyphInvalidDataException unless
 * the filter socket is active, then fetches the filter. It takes the Q value from its socket when
 * active or reuses local_lowpassResonanceQ, writes it, and returns base.Execute's result.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(UnityEngine.AudioLowPassFilter),
		typeof(float)
	})]
	[GlyphNode("Audio/AudioLowPassFilter/LowpassResonanceQ", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LowpassResonanceQ_Set")]
	public class GlyphAudioLowPassFilterLowpassResonanceQ : GlyphOp
	{
		public UnityEngine.AudioLowPassFilter _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.AudioLowPassFilter), true, "AudioLowPassFilter", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_lowpassResonanceQ;
		[GlyphDataSocket(typeof(float), true, "lowpassResonanceQ", "local_lowpassResonanceQ", false, true, false)]
		public GlyphDataSocket lowpassResonanceQSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioLowPassFilter>();

			// Only the target is mandatory; the Q input falls back to the stored field, so an
			// unwired node still writes local_lowpassResonanceQ every time it runs.
			if (lowpassResonanceQSocket.isItemActive)
			{
				local_lowpassResonanceQ = lowpassResonanceQSocket.GetData<float>();
			}

			_refTarget.lowpassResonanceQ = local_lowpassResonanceQ;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "lowpassResonanceQ\r\n\r\nDetermines how much the filter's self-resonance is dampened.\r\n\r\n";
		}
	}
}

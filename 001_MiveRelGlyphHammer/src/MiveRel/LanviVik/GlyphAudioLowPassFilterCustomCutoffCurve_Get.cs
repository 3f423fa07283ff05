/*
 * Reads customCutoffCurve from an AudioLowPassFilter as an output value, with no execution step of
 * its own. The plug attribute refers to customCutoffCurve_GetData by name, and that method fetches
 * the filter from its socket each time it is called and returns the filter's current curve.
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
		typeof(UnityEngine.AnimationCurve)
	})]
	[GlyphNode("Audio/AudioLowPassFilter/CustomCutoffCurve", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CustomCutoffCurve_Get")]
	public class GlyphAudioLowPassFilterCustomCutoffCurve_Get : GlyphNoOp
	{
		public UnityEngine.AudioLowPassFilter _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.AudioLowPassFilter), true, "AudioLowPassFilter", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(UnityEngine.AnimationCurve), "customCutoffCurve_GetData", true, "customCutoffCurve", false, false)]
		public GlyphDataPlug customCutoffCurvePlug;

		public object customCutoffCurve_GetData()
		{
			// An inactive filter socket throws GlyphInvalidDataException instead of returning a
			// value.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioLowPassFilter>();

			return _refTarget.customCutoffCurve;
		}

		public override string GetTooltip()
		{
			return "customCutoffCurve\r\n\r\nReturns or sets the current custom frequency cutoff curve.\r\n\r\n";
		}
	}
}

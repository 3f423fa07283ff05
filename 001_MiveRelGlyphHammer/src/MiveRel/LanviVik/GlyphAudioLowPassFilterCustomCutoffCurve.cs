/*
 * Assigns an AnimationCurve to the customCutoffCurve of an AudioLowPassFilter. Execute first
 * requires the filter socket to be active and throws GlyphInvalidDataException otherwise. It then
 * takes the curve from its socket when that socket is active, or keeps local_customCutoffCurve,
 * assigns it, and continues through base.Execute.
 */
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(UnityEngine.AudioLowPassFilter),
		typeof(UnityEngine.AnimationCurve)
	})]
	[GlyphNode("Audio/AudioLowPassFilter/CustomCutoffCurve", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CustomCutoffCurve_Set")]
	public class GlyphAudioLowPassFilterCustomCutoffCurve : GlyphOp
	{
		public UnityEngine.AudioLowPassFilter _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.AudioLowPassFilter), true, "AudioLowPassFilter", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public UnityEngine.AnimationCurve local_customCutoffCurve;
		[GlyphDataSocket(typeof(UnityEngine.AnimationCurve), true, "customCutoffCurve", null, false, true, false)]
		public GlyphDataSocket customCutoffCurveSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Checked before anything is written, so an inactive target stops the node with no
			// side effect.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);

			// _refTarget is refreshed on every run rather than kept from an earlier one, so a
			// rewired target takes effect on the next execution.
			_refTarget = _refTargetSocket.GetData<UnityEngine.AudioLowPassFilter>();

			if (customCutoffCurveSocket.isItemActive)
			{
				local_customCutoffCurve = customCutoffCurveSocket.GetData<UnityEngine.AnimationCurve>();
			}

			_refTarget.customCutoffCurve = local_customCutoffCurve;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "customCutoffCurve\r\n\r\nReturns or sets the current custom frequency cutoff curve.\r\n\r\n";
		}
	}
}

/*
 * Exposes the aspectMode of an AspectRatioFitter through a data plug whose attribute names
 * aspectMode_GetData. That method throws GlyphInvalidDataException when the target socket is
 * inactive. Otherwise it stores the target in _refTarget and returns its mode.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AspectRatioFitter/AspectMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AspectMode_Get")]
	[GlyphSupportsPlug(typeof(AspectRatioFitter))]
	[GlyphSupportsSocket(typeof(AspectRatioFitter.AspectMode))]
	public class GlyphAspectRatioFitterAspectMode_Get : GlyphNoOp
	{
		public AspectRatioFitter _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AspectRatioFitter), true, "AspectRatioFitter", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(AspectRatioFitter.AspectMode), "aspectMode_GetData", true, "aspectMode")]
		public GlyphDataPlug aspectModePlug;

		public object aspectMode_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AspectRatioFitter>();
			// The enum value is boxed into the object return type, so a consumer unboxes it as
			// AspectRatioFitter.AspectMode.
			return _refTarget.aspectMode;
		}

				public override string GetTooltip()
				{
					return "aspectMode\r\n\r\n" +
					"The mode to use to enforce the aspect ratio.\r\n\r\n";
				}
	}
}

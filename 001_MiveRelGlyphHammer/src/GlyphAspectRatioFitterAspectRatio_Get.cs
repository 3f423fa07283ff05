/*
 * Reads the aspectRatio float from an AspectRatioFitter for use by other nodes.
 * aspectRatio_GetData, named in the plug attribute, rejects an inactive target socket with
 * GlyphInvalidDataException. Otherwise it refreshes _refTarget and returns the ratio.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AspectRatioFitter/AspectRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AspectRatio_Get")]
	[GlyphSupportsPlug(typeof(AspectRatioFitter))]
	[GlyphSupportsSocket(typeof(float))]
	public class GlyphAspectRatioFitterAspectRatio_Get : GlyphNoOp
	{
		public AspectRatioFitter _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AspectRatioFitter), true, "AspectRatioFitter", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		[GlyphDataPlug(typeof(float), "aspectRatio_GetData", true, "aspectRatio")]
		public GlyphDataPlug aspectRatioPlug;

		public object aspectRatio_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AspectRatioFitter>();
			// The float is boxed to object, so a ratio of 1.5 reaches consumers as a boxed 1.5f,
			// not a double.
			return _refTarget.aspectRatio;
		}

				public override string GetTooltip()
				{
					return "aspectRatio\r\n\r\n" +
					"The aspect ratio to enforce. This means width divided by height.\r\n\r\n";
				}
	}
}

/*
 * Assigns a float aspectRatio to an AspectRatioFitter during execution. After the required target
 * socket passes the check, the ratio is taken from aspectRatioSocket when it is active, or else
 * from local_aspectRatio. The ratio is then written and control passes to the base Execute.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AspectRatioFitter/AspectRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AspectRatio_Set")]
	[GlyphSupportsPlug(typeof(AspectRatioFitter), typeof(float))]
	public class GlyphAspectRatioFitterAspectRatio : GlyphOp
	{
		public AspectRatioFitter _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AspectRatioFitter), true, "AspectRatioFitter", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		public float local_aspectRatio;
		[GlyphDataSocket(typeof(float), true, "aspectRatio", "local_aspectRatio", false, true, false)]
		public GlyphDataSocket aspectRatioSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AspectRatioFitter>();

			// For example, with the socket inactive and local_aspectRatio at 1.5, a run sets
			// aspectRatio to 1.5. A later run with the socket active and supplying 2 stores 2 in
			// the field and writes 2.
			if (aspectRatioSocket.isItemActive)
			{
				local_aspectRatio = aspectRatioSocket.GetData<float>();
			}

			_refTarget.aspectRatio = local_aspectRatio;

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "aspectRatio\r\n\r\n" +
					"The aspect ratio to enforce. This means width divided by height.\r\n\r\n";
				}
	}
}

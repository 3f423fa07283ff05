/*
 * Sets the aspectMode of an AspectRatioFitter when the node executes. The target socket is checked
 * first, so an inactive target throws before the mode socket is read. The mode comes from its
 * socket when that socket is active, and otherwise from local_aspectMode as it stands. The base
 * Execute result is then returned.
 */
using UnityEngine.UI;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AspectRatioFitter/AspectMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AspectMode_Set")]
	[GlyphSupportsPlug(typeof(AspectRatioFitter), typeof(AspectRatioFitter.AspectMode))]
	public class GlyphAspectRatioFitterAspectMode : GlyphOp
	{
		public AspectRatioFitter _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AspectRatioFitter), true, "AspectRatioFitter", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		/// <summary>
		/// Holds the mode that Execute writes. As an enum field it starts at the enum's default,
		/// whose underlying value is 0, until a socket value replaces it.
		/// </summary>
		public AspectRatioFitter.AspectMode local_aspectMode;
		[GlyphDataSocket(typeof(AspectRatioFitter.AspectMode), true, "aspectMode", "local_aspectMode", false, true, false)]
		public GlyphDataSocket aspectModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			_refTarget = _refTargetSocket.GetData<AspectRatioFitter>();

			if (aspectModeSocket.isItemActive)
			{
				local_aspectMode = aspectModeSocket.GetData<AspectRatioFitter.AspectMode>();
			}

			_refTarget.aspectMode = local_aspectMode;

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "aspectMode\r\n\r\n" +
					"The mode to use to enforce the aspect ratio.\r\n\r\n";
				}
	}
}

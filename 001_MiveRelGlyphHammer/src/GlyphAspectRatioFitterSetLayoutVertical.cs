/*
 * Calls SetLayoutVertical on an AspectRatioFitter when the node runs, after requiring an active
 * target socket. It takes no other input and returns whatever the base Execute returns.
 */
using UnityEngine.UI;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AspectRatioFitter/SetLayoutVertical", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetLayoutVertical ()")]
	[GlyphSupportsPlug(typeof(AspectRatioFitter))]
	public class GlyphAspectRatioFitterSetLayoutVertical : GlyphOp
	{
		public AspectRatioFitter _refTarget;

			/// <summary>
			/// [Required]
			/// </summary>
			[GlyphDataSocket(typeof(AspectRatioFitter), true, "AspectRatioFitter", null, false, true, false, hasPriority=true)]
			public GlyphDataSocket _refTargetSocket = null;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}

			// _refTarget is replaced on every run, so a different target connected after an
			// earlier run is picked up on the next one.
			_refTarget = _refTargetSocket.GetData<AspectRatioFitter>();

			_refTarget.SetLayoutVertical();

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "Void AspectRatioFitter.SetLayoutVertical()\r\n\r\n" +
					"Method called by the layout system.\r\n\r\n";
				}
	}
}

/*
 * Calls SetLayoutHorizontal on an AspectRatioFitter as a graph step. The node has no value socket.
 * Execute only validates and reads the target socket, makes the call, and returns the base Execute
 * result.
 */
using UnityEngine.UI;
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("UI/AspectRatioFitter/SetLayoutHorizontal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetLayoutHorizontal ()")]
	[GlyphSupportsPlug(typeof(AspectRatioFitter))]
	public class GlyphAspectRatioFitterSetLayoutHorizontal : GlyphOp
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

			_refTarget = _refTargetSocket.GetData<AspectRatioFitter>();

			// An inactive target socket throws before this point, and _refTarget is reassigned
			// just above, so the call is never made on a target left over from an earlier run.
			_refTarget.SetLayoutHorizontal();

			return base.Execute(addl);
		}

				public override string GetTooltip()
				{
					return "Void AspectRatioFitter.SetLayoutHorizontal()\r\n\r\n" +
					"Method called by the layout system.\r\n\r\n";
				}
	}
}

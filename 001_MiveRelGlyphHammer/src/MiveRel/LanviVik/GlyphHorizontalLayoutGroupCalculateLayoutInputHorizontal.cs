/*
 * Runs HorizontalLayoutGroup.CalculateLayoutInputHorizontal on demand from a graph. Execute stops
 * with GlyphInvalidDataException when no group is connected. Otherwise it fetches the group from
 * the socket, makes the call and passes on the base Execute result.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(HorizontalLayoutGroup))]
	[GlyphNode("UI/HorizontalLayoutGroup/CalculateLayoutInputHorizontal", functionSignature = "CalculateLayoutInputHorizontal ()")]
	public class GlyphHorizontalLayoutGroupCalculateLayoutInputHorizontal : GlyphOp
	{
		public HorizontalLayoutGroup _refTarget;
		
		[GlyphDataSocket (typeof(HorizontalLayoutGroup), label: "HorizontalLayoutGroup", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		


		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<HorizontalLayoutGroup>();
			
			
			
			
			// _refTarget is refreshed from the socket on every run before this call, so the call
			// always targets the group connected at that moment.
			_refTarget.CalculateLayoutInputHorizontal();
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "Void HorizontalLayoutGroup.CalculateLayoutInputHorizontal()\r\n\r\nCalled by the layout system.\r\n\r\n";
		}

	}
}

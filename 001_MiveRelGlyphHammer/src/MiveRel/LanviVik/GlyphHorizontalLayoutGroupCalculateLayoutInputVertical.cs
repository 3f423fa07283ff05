/*
 * Lets a graph invoke HorizontalLayoutGroup.CalculateLayoutInputVertical. The group must come
 * through the socket, and an inactive socket raises GlyphInvalidDataException before anything is
 * touched. Otherwise the call runs and control continues through base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(HorizontalLayoutGroup))]
	[GlyphNode("UI/HorizontalLayoutGroup/CalculateLayoutInputVertical", functionSignature = "CalculateLayoutInputVertical ()")]
	public class GlyphHorizontalLayoutGroupCalculateLayoutInputVertical : GlyphOp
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
			
			
			
			
			// base.Execute is reached only after this call returns, so an exception thrown here
			// means no follow-on plugs are returned.
			_refTarget.CalculateLayoutInputVertical();
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "Void HorizontalLayoutGroup.CalculateLayoutInputVertical()\r\n\r\nCalled by the layout system.\r\n\r\n";
		}

	}
}

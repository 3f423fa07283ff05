/*
 * Triggers SetLayoutVertical on a HorizontalLayoutGroup. An inactive group socket throws.
 * Otherwise the group is taken from the socket, the method runs, and execution continues through
 * base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(HorizontalLayoutGroup))]
	[GlyphNode("UI/HorizontalLayoutGroup/SetLayoutVertical", functionSignature = "SetLayoutVertical ()")]
	public class GlyphHorizontalLayoutGroupSetLayoutVertical : GlyphOp
	{
		/// <summary>
		/// This is overwritten from the socket at the start of every Execute, so a value left from
		/// an earlier run is never used for the call.
		/// </summary>
		public HorizontalLayoutGroup _refTarget;
		
		[GlyphDataSocket (typeof(HorizontalLayoutGroup), label: "HorizontalLayoutGroup", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		


		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<HorizontalLayoutGroup>();
			
			
			
			
			_refTarget.SetLayoutVertical();
			
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "Void HorizontalLayoutGroup.SetLayoutVertical()\r\n\r\nCalled by the layout system.\r\n\r\n";
		}

	}
}

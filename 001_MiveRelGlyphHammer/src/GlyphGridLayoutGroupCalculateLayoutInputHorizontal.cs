/*
 * Node that, when run, takes a GridLayoutGroup from its priority socket, runs its horizontal
 * layout-input calculation once, and then continues through the base GlyphOp execution.
 */
using System;
using MiveRel.GlyphHammer;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	/// Called by the layout system.
	[GlyphSupportsPlug( typeof(GridLayoutGroup ))]
	[GlyphNode("UI/GridLayoutGroup/CalculateLayoutInputHorizontal", 100,100, 0,8,0,20,0,false,false,false,true, null, functionSignature="CalculateLayoutInputHorizontal ()")]
	public class GlyphGridLayoutGroupCalculateLayoutInputHorizontal : GlyphOp
	{
		public UnityEngine.UI.GridLayoutGroup _refTarget;
		[GlyphDataSocket(typeof(GridLayoutGroup), true, "GridLayoutGroup", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// A missing target throws GlyphInvalidDataException, so neither the layout call nor
			// base.Execute runs.
			if(_refTargetSocket.isItemActive == false)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.UI.GridLayoutGroup>();
			
			// Only the horizontal pass runs here. The vertical pass is a separate node.
			_refTarget.CalculateLayoutInputHorizontal();
			return base.Execute(addl);
		}

	
		public override string GetTooltip()
		{
			return @"Void GridLayoutGroup.CalculateLayoutInputHorizontal()

Called by the layout system.

" ;
		}
		
	}
}

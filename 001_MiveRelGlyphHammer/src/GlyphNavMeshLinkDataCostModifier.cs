/*
 * Sets costModifier on a NavMeshLinkData copy and publishes that copy through the result plug.
 * Execute throws if the target socket is inactive. Otherwise it copies the link, takes the float
 * from costModifierSocket when that socket is active, assigns it to the copy, and hands control to
 * base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkData/CostModifier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="CostModifier_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkData), typeof(Single) })]
    public class GlyphNavMeshLinkDataCostModifier : GlyphOp
    {
	
	public
		NavMeshLinkData _refTarget;

		[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]
	public
		GlyphDataSocket _refTargetSocket;
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(NavMeshLinkData), "ResultGetData", true, "NavMeshLinkData")]
	public GlyphDataPlug result;

		// Written unchanged with no range check, so a stored -1 or 0 goes into the link as is. Per
		// the tooltip, only a positive value overrides the pathfinder cost.
		public 
			Single local_costModifier;
		[GlyphDataSocket(typeof(Single), 		
			facetTypeName:"costModifier", 
		variableName:"local_costModifier",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket costModifierSocket;
    
		public override 
			GlyphExecutionPlug[] Execute(object addl= null	)
		{
		
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();
						if (costModifierSocket.isItemActive)
								{
									local_costModifier=costModifierSocket.GetData<Single>();
								}
				
				_refTarget.costModifier = local_costModifier;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "costModifier\r\n\r\n" +
"If positive, overrides the pathfinder cost to traverse the link.\r\n\r\n";
        }
    }
}

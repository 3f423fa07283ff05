/*
 * Reads costModifier from a NavMeshLinkData each time its Single data plug is queried.
 * costModifier_GetData takes the link from the target socket, keeps it in _refTarget, and returns
 * the float boxed. An inactive target socket raises GlyphInvalidDataException.
 */
using System;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkData/CostModifier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="CostModifier_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkData))]
	[GlyphSupportsSocket(typeof(Single))]
    public class GlyphNavMeshLinkDataCostModifier_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshLinkData _refTarget;



		[GlyphDataPlug(typeof(Single), 
			functionReferenceName:"costModifier_GetData",
			facetTypeName:"costModifier",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug costModifierPlug;
	




public object costModifier_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();

			// Returns the raw stored value. A result of 0 or below therefore means no override,
			// not a zero cost.
			return _refTarget.costModifier;
		}

	
}




        public override string GetTooltip()
        {
            return "costModifier\r\n\r\n" +
"If positive, overrides the pathfinder cost to traverse the link.\r\n\r\n";
        }
    }
}

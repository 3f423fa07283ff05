/*
 * Provides a NavMeshObstacle's carveOnlyStationary flag as a Boolean data plug.
 * carveOnlyStationary_GetData reads the obstacle from the target socket on every query, keeps it
 * in _refTarget, and returns the flag boxed.
 */
using System;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshObstacle/CarveOnlyStationary", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="CarveOnlyStationary_Get")]
    [GlyphSupportsPlug(typeof(NavMeshObstacle))]
	[GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphNavMeshObstacleCarveOnlyStationary_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshObstacle), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshObstacle",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshObstacle _refTarget;



		[GlyphDataPlug(typeof(Boolean), 
			functionReferenceName:"carveOnlyStationary_GetData",
			facetTypeName:"carveOnlyStationary",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug carveOnlyStationaryPlug;
	




public object carveOnlyStationary_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshObstacle>();

			// Reads the live component, so a setter node that ran earlier on the same obstacle is
			// reflected here.
			return _refTarget.carveOnlyStationary;
		}

	
}




        public override string GetTooltip()
        {
            return "carveOnlyStationary\r\n\r\n" +
"Should this obstacle be carved when it is constantly moving?\r\n\r\n";
        }
    }
}

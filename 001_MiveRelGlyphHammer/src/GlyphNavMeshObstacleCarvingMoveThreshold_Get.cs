/*
 * Provides a NavMeshObstacle's carvingMoveThreshold as a Single data plug. Each read calls
 * carvingMoveThreshold_GetData, which fetches the obstacle from the target socket and returns the
 * threshold distance boxed. An inactive target socket raises GlyphInvalidDataException instead of
 * a default 0.
 */
using System;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshObstacle/CarvingMoveThreshold", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="CarvingMoveThreshold_Get")]
    [GlyphSupportsPlug(typeof(NavMeshObstacle))]
	[GlyphSupportsSocket(typeof(Single))]
    public class GlyphNavMeshObstacleCarvingMoveThreshold_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshObstacle), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshObstacle",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshObstacle _refTarget;



		[GlyphDataPlug(typeof(Single), 
			functionReferenceName:"carvingMoveThreshold_GetData",
			facetTypeName:"carvingMoveThreshold",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug carvingMoveThresholdPlug;
	




public object carvingMoveThreshold_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshObstacle>();

			// The value is read straight from the component at call time and is not cached.
			return _refTarget.carvingMoveThreshold;
		}

	
}




        public override string GetTooltip()
        {
            return "carvingMoveThreshold\r\n\r\n" +
"Threshold distance for updating a moving carved hole (when carving is enabled).\r\n\r\n";
        }
    }
}

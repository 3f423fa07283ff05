/*
 * Sets carveOnlyStationary on a NavMeshObstacle. NavMeshObstacle is a component class rather than
 * a struct, so the assignment changes the obstacle itself. For that reason no result plug is
 * needed to carry the change. Execute throws if the target socket is inactive, and otherwise it
 * takes the flag from its socket when active.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshObstacle/CarveOnlyStationary", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="CarveOnlyStationary_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshObstacle), typeof(Boolean) })]
    public class GlyphNavMeshObstacleCarveOnlyStationary : GlyphOp
    {
	
	public
		NavMeshObstacle _refTarget;

		[GlyphDataSocket(typeof(NavMeshObstacle), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshObstacle",
			hasPriority = true)]
	public
		GlyphDataSocket _refTargetSocket;

		public 
			Boolean local_carveOnlyStationary;
		[GlyphDataSocket(typeof(Boolean), 		
			facetTypeName:"carveOnlyStationary", 
		variableName:"local_carveOnlyStationary",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket carveOnlyStationarySocket;
    
		public override 
			GlyphExecutionPlug[] Execute(object addl= null	)
		{
		
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					this._refTarget=_refTargetSocket.GetData<NavMeshObstacle>();
						if (carveOnlyStationarySocket.isItemActive)
								{
									local_carveOnlyStationary=carveOnlyStationarySocket.GetData<Boolean>();
								}
				
				// With carveOnlyStationarySocket inactive, the stored flag is applied (false on a
				// fresh node).
				_refTarget.carveOnlyStationary = local_carveOnlyStationary;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "carveOnlyStationary\r\n\r\n" +
"Should this obstacle be carved when it is constantly moving?\r\n\r\n";
        }
    }
}

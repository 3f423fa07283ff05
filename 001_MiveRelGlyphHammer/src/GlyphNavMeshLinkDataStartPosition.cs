/*
 * Sets startPosition on a NavMeshLinkData copy and exposes the copy through the result plug. The
 * order inside Execute matters: the target is fetched first, then the optional new position, then
 * the assignment, and finally base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkData/StartPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="StartPosition_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkData), typeof(Vector3) })]
    public class GlyphNavMeshLinkDataStartPosition : GlyphOp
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

		public 
			Vector3 local_startPosition;
		[GlyphDataSocket(typeof(Vector3), 		
			facetTypeName:"startPosition", 
		variableName:"local_startPosition",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket startPositionSocket;
    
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
						if (startPositionSocket.isItemActive)
								{
									local_startPosition=startPositionSocket.GetData<Vector3>();
								}
				
				// Example: the incoming link starts at (0,0,0), the socket is inactive, and
				// local_startPosition still holds (1,2,3) from an earlier run. The output link
				// then starts at (1,2,3).
				_refTarget.startPosition = local_startPosition;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "startPosition\r\n\r\n" +
"Start position of the link.\r\n\r\n";
        }
    }
}

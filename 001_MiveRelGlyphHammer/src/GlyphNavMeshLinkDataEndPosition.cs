/*
 * Sets the endPosition of a NavMeshLinkData copy. Execute reads the link from the target socket,
 * throwing if that socket is inactive. It then takes the Vector3 from endPositionSocket when
 * active, writes it into _refTarget, and returns base.Execute. The modified copy leaves the node
 * through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkData/EndPosition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="EndPosition_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkData), typeof(Vector3) })]
    public class GlyphNavMeshLinkDataEndPosition : GlyphOp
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
			Vector3 local_endPosition;
		[GlyphDataSocket(typeof(Vector3), 		
			facetTypeName:"endPosition", 
		variableName:"local_endPosition",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket endPositionSocket;
    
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
						if (endPositionSocket.isItemActive)
								{
									// Vector3 is a value type, so the socket's vector is copied in
									// here. A later change upstream reaches this node only on the
									// next Execute.
									local_endPosition=endPositionSocket.GetData<Vector3>();
								}
				
				_refTarget.endPosition = local_endPosition;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "endPosition\r\n\r\n" +
"End position of the link.\r\n\r\n";
        }
    }
}

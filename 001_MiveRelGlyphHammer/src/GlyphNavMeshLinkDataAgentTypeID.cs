/*
 * Writes the agentTypeID field of a NavMeshLinkData value and passes the changed value downstream.
 * Execute reads the link from the target socket and takes the ID from its own socket when that
 * socket is active. It stores the ID into the copy kept in _refTarget and then returns
 * base.Execute. The result plug later reads that copy back through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkData/AgentTypeID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="AgentTypeID_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkData), typeof(Int32) })]
    public class GlyphNavMeshLinkDataAgentTypeID : GlyphOp
    {
	
	// NavMeshLinkData is a struct, so this field is the node's own copy. Edits made here never
	// reach the value that fed the socket.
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
			Int32 local_agentTypeID;
		[GlyphDataSocket(typeof(Int32), 		
			facetTypeName:"agentTypeID", 
		variableName:"local_agentTypeID",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket agentTypeIDSocket;
    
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
						if (agentTypeIDSocket.isItemActive)
								{
									local_agentTypeID=agentTypeIDSocket.GetData<Int32>();
								}
				
				_refTarget.agentTypeID = local_agentTypeID;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "agentTypeID\r\n\r\n" +
"Specifies which agent type this link is available for.\r\n\r\n";
        }
    }
}

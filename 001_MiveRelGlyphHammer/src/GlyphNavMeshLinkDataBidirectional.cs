/*
 * Sets the bidirectional flag of a NavMeshLinkData value and offers the changed copy on the result
 * plug. Execute needs an active target socket and throws GlyphInvalidDataException otherwise. It
 * then copies the link into _refTarget, refreshes local_bidirectional from its socket if that
 * socket is active, writes the flag, and calls base.Execute.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkData/Bidirectional", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Bidirectional_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkData), typeof(Boolean) })]
    public class GlyphNavMeshLinkDataBidirectional : GlyphOp
    {
	
	public
		NavMeshLinkData _refTarget;

		[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]
	public
		GlyphDataSocket _refTargetSocket;
	// Boxes the copy left by the most recent Execute; the value is not recomputed when read.
	public object ResultGetData() { return _refTarget; }
	[GlyphDataPlug(typeof(NavMeshLinkData), "ResultGetData", true, "NavMeshLinkData")]
	public GlyphDataPlug result;

		// If the socket is inactive, whatever this field holds gets written. That is false by
		// default, which makes the link one-way.
		public 
			Boolean local_bidirectional;
		[GlyphDataSocket(typeof(Boolean), 		
			facetTypeName:"bidirectional", 
		variableName:"local_bidirectional",
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket bidirectionalSocket;
    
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
						if (bidirectionalSocket.isItemActive)
								{
									local_bidirectional=bidirectionalSocket.GetData<Boolean>();
								}
				
				_refTarget.bidirectional = local_bidirectional;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "bidirectional\r\n\r\n" +
"If true, the link can be traversed in both directions, otherwise only from start to end position.\r\n\r\n";
        }
    }
}

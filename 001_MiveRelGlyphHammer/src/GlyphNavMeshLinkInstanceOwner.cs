/*
 * Sets the owner Object on a NavMeshLinkInstance. Execute needs an active target socket, takes the
 * owner from ownerSocket when that socket is active, assigns it, and calls base.Execute. Unlike
 * the NavMeshLinkData setter nodes, it has no result plug, so the updated instance is not offered
 * to other nodes as data.
 */
using System;
using UnityEngine;
using UnityEngine.AI;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Navigation/NavMeshLinkInstance/Owner", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Owner_Set")]
    [GlyphSupportsPlug(new Type[] { typeof(NavMeshLinkInstance), typeof(UnityEngine.Object) })]
    public class GlyphNavMeshLinkInstanceOwner : GlyphOp
    {
	
	public
		NavMeshLinkInstance _refTarget;

		[GlyphDataSocket(typeof(NavMeshLinkInstance), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkInstance",
			hasPriority = true)]
	public
		GlyphDataSocket _refTargetSocket;

		// On a fresh node this is null, so running with ownerSocket inactive assigns a null owner.
		public 
			UnityEngine.Object local_owner;
		[GlyphDataSocket(typeof(UnityEngine.Object), 		
			facetTypeName:"owner", 
		hasCustomLocalHandler:true)]
	public
		GlyphDataSocket ownerSocket;
    
		public override 
			GlyphExecutionPlug[] Execute(object addl= null	)
		{
		
				if (!_refTargetSocket.isItemActive)
				{
					throw new GlyphInvalidDataException(_refTargetSocket);
				}
				else
				{
					this._refTarget=_refTargetSocket.GetData<NavMeshLinkInstance>();
						if (ownerSocket.isItemActive)
								{
									local_owner=ownerSocket.GetData<UnityEngine.Object>();
								}
				
				_refTarget.owner = local_owner;
				}
				return base.Execute(addl);
				
		}

        public override string GetTooltip()
        {
            return "owner\r\n\r\n" +
"Get or set the owning Object.\r\n\r\n";
        }
    }
}

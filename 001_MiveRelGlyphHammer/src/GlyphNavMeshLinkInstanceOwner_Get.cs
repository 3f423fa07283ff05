/*
 * Provides the owner of a NavMeshLinkInstance as a UnityEngine.Object data plug. owner_GetData
 * fetches the instance from the target socket on each read and returns its owner.
 */
using System;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkInstance/Owner", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Owner_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkInstance))]
	[GlyphSupportsSocket(typeof(UnityEngine.Object))]
    public class GlyphNavMeshLinkInstanceOwner_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshLinkInstance), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkInstance",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshLinkInstance _refTarget;



		[GlyphDataPlug(typeof(UnityEngine.Object), 
			functionReferenceName:"owner_GetData",
			facetTypeName:"owner",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug ownerPlug;
	




public object owner_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkInstance>();

			// The owner may itself be null. Only an inactive target socket is reported as an
			// error.
			return _refTarget.owner;
		}

	
}




        public override string GetTooltip()
        {
            return "owner\r\n\r\n" +
"Get or set the owning Object.\r\n\r\n";
        }
    }
}

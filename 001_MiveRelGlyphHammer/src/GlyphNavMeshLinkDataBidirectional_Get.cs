/*
 * Exposes a NavMeshLinkData's bidirectional flag as a Boolean data plug. Whenever the plug is
 * read, bidirectional_GetData fetches the link from the target socket, caches it in _refTarget and
 * returns the flag boxed as object.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkData/Bidirectional", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Bidirectional_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkData))]
	[GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphNavMeshLinkDataBidirectional_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshLinkData _refTarget;



		[GlyphDataPlug(typeof(Boolean), 
			functionReferenceName:"bidirectional_GetData",
			facetTypeName:"bidirectional",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug bidirectionalPlug;
	




public object bidirectional_GetData()
{

		// An inactive target socket throws instead of yielding false. This way a missing link
		// cannot be mistaken for a one-way one.
		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();

			return _refTarget.bidirectional;
		}

	
}




        public override string GetTooltip()
        {
            return "bidirectional\r\n\r\n" +
"If true, the link can be traversed in both directions, otherwise only from start to end position.\r\n\r\n";
        }
    }
}

/*
 * Provides a NavMeshLinkInstance's valid flag as a Boolean data plug. valid_GetData reads the
 * instance from the target socket each time the plug is queried and returns the flag boxed as
 * object.
 */
using System;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkInstance/Valid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Valid_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkInstance))]
	[GlyphSupportsSocket(typeof(Boolean))]
    public class GlyphNavMeshLinkInstanceValid_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshLinkInstance), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkInstance",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshLinkInstance _refTarget;



		[GlyphDataPlug(typeof(Boolean), 
			functionReferenceName:"valid_GetData",
			facetTypeName:"valid",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug validPlug;
	




public object valid_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkInstance>();

			// Checked per call, so a Remove made elsewhere in the graph shows up on the next read.
			return _refTarget.valid;
		}

	
}




        public override string GetTooltip()
        {
            return "valid\r\n\r\n" +
"True if the NavMesh link is added to the navigation system - otherwise false (Read Only).\r\n\r\n";
        }
    }
}

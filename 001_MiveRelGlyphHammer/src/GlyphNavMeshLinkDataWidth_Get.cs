/*
 * Provides a NavMeshLinkData's width as a Single data plug. Each read of the plug calls
 * width_GetData, which pulls the link from the target socket, stores it in _refTarget and returns
 * the width boxed.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkData/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Width_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkData))]
	[GlyphSupportsSocket(typeof(Single))]
    public class GlyphNavMeshLinkDataWidth_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshLinkData _refTarget;



		[GlyphDataPlug(typeof(Single), 
			functionReferenceName:"width_GetData",
			facetTypeName:"width",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug widthPlug;
	




public object width_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			// _refTarget is overwritten on every call and is not used between calls.
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();

			return _refTarget.width;
		}

	
}




        public override string GetTooltip()
        {
            return "width\r\n\r\n" +
"If positive, the link will be rectangle aligned along the line from start to end.\r\n\r\n";
        }
    }
}

/*
 * Reads the area of a NavMeshLinkData on demand. Each time the data plug calls area_GetData, the
 * method pulls the link from the target socket and returns its area boxed as object. It shares its
 * menu path with the Area setter node, and functionSignature tells the two apart.
 */
using System;
using UnityEngine;
using UnityEngine.AI;



namespace MiveRel.GlyphHammer
{
	[GlyphNode("Navigation/NavMeshLinkData/Area", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,functionSignature="Area_Get")]
    [GlyphSupportsPlug(typeof(NavMeshLinkData))]
	[GlyphSupportsSocket(typeof(Int32))]
    public class GlyphNavMeshLinkDataArea_Get : GlyphNoOp
    {
	[GlyphDataSocket(typeof(NavMeshLinkData), 	 	
			hasCustomLocalHandler:true,
			facetTypeName:"NavMeshLinkData",
			hasPriority = true)]

	public
		GlyphDataSocket _refTargetSocket;

		public
		NavMeshLinkData _refTarget;



		/// <summary>
		/// functionReferenceName must stay equal to the name of the method below, so rename both
		/// together.
		/// </summary>
		[GlyphDataPlug(typeof(Int32), 
			functionReferenceName:"area_GetData",
			facetTypeName:"area",
			hasCustomLocalHandler:true)]

		public
			GlyphDataPlug areaPlug;
	




public object area_GetData()
{

		if (!_refTargetSocket.isItemActive)
		{
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		else
		{
			this._refTarget=_refTargetSocket.GetData<NavMeshLinkData>();

			return _refTarget.area;
		}

	
}




        public override string GetTooltip()
        {
            return "area\r\n\r\n" +
"Area type of the link.\r\n\r\n";
        }
    }
}

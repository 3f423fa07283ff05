/*
 * Data-only node that exposes, through an int plug, how many transforms are stored in the target
 * Transform's hierarchy data structure.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// hierarchyCount
	/// 
	/// The number of transforms in the transform's hierarchy data structure.
	/// 
	/// </summary>
	[GlyphNode( "Transform/HierarchyCount", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "HierarchyCount_Get" )]
	[GlyphSupportsPlug(typeof(Transform))]
	[GlyphSupportsSocket(typeof(int))]
	public class GlyphTransformHierarchyCount_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(int), "hierarchyCount_GetData",  true, "hierarchyCount",  false, false )] public GlyphDataPlug hierarchyCountPlug;
		/// <summary>
		/// Each pull checks the target socket, throwing if it is inactive, then re-reads the
		/// Transform. The count covers the whole hierarchy structure rather than only direct
		/// children as the childCount node does, so a root with one child gives 2.
		/// </summary>
		public object hierarchyCount_GetData()
		{
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
		    return _refTarget.hierarchyCount;
		}
		public override string GetTooltip()
		{
			return "hierarchyCount\r\n\r\nThe number of transforms in the transform's hierarchy data structure.\r\n\r\n";
		}

	}
}

/*
 * Data-only node that reports the capacity of the target Transform's hierarchy data structure
 * through an int plug, read from the Transform at the time of each pull.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// hierarchyCapacity
	/// 
	/// The transform capacity of the transform's hierarchy data structure.
	/// 
	/// </summary>
	[GlyphNode( "Transform/HierarchyCapacity", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "HierarchyCapacity_Get" )]
	[GlyphSupportsPlug(typeof(Transform))]
	[GlyphSupportsSocket(typeof(int))]
	public class GlyphTransformHierarchyCapacity_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(int), "hierarchyCapacity_GetData",  true, "hierarchyCapacity",  false, false )] public GlyphDataPlug hierarchyCapacityPlug;
		/// <summary>
		/// Throws when the target socket is inactive; otherwise it returns the capacity boxed as
		/// object. The value reflects the latest change to the capacity, including one written by
		/// the hierarchyCapacity setter node.
		/// </summary>
		public object hierarchyCapacity_GetData()
		{
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
		    return _refTarget.hierarchyCapacity;
		}
		public override string GetTooltip()
		{
			return "hierarchyCapacity\r\n\r\nThe transform capacity of the transform's hierarchy data structure.\r\n\r\n";
		}

	}
}

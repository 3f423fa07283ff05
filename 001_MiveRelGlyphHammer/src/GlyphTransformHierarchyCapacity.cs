/*
 * Node that sets how many transforms the target's hierarchy data structure has room for, running
 * as a step in the execution flow. The target comes from a required socket, and the capacity comes
 * from an optional int socket or, failing that, from the value already in local_hierarchyCapacity.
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
	[GlyphNode( "Transform/HierarchyCapacity", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "HierarchyCapacity_Set" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(int))]
	public class GlyphTransformHierarchyCapacity : GlyphOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public int local_hierarchyCapacity;
		[GlyphDataSocket( typeof(int), true, "hierarchyCapacity", "local_hierarchyCapacity", false, true, false )] public GlyphDataSocket hierarchyCapacitySocket;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
            // An inactive capacity socket keeps the last stored number, which is applied again.
            if( hierarchyCapacitySocket.isItemActive )
            {
                local_hierarchyCapacity = hierarchyCapacitySocket.GetData<int>();
            }
			// The number is passed to Unity exactly as given, with no range check in this node.
			_refTarget.hierarchyCapacity = local_hierarchyCapacity;
		    return base.Execute(addl);
	    }
		public override string GetTooltip()
		{
			return "hierarchyCapacity\r\n\r\nThe transform capacity of the transform's hierarchy data structure.\r\n\r\n";
		}

	}
}

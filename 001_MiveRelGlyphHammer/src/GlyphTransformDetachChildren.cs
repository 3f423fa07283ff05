/*
 * Execution node that unparents every child of the Transform supplied through its required socket,
 * then continues through the base Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Void Transform.DetachChildren()
	/// 
	/// Unparents all children.
	/// 
	/// </summary>
	[GlyphNode( "Transform/DetachChildren", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "DetachChildren ()" )]
	[GlyphSupportsPlug(typeof(Transform))]
	public class GlyphTransformDetachChildren : GlyphOp
	{
		//this function wrapper requires a reference to Target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
		    _refTarget = _refTargetSocket.GetData<Transform>();
			// After this call the target's childCount is 0. The former children still exist but no
			// longer have this transform as their parent.
			_refTarget.DetachChildren();
		    return base.Execute(addl);
	    }
		public override string GetTooltip()
		{
			return "Void Transform.DetachChildren()\r\n\r\nUnparents all children.\r\n\r\n";
		}

	}
}

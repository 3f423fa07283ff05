/*
 * Node that points a Transform's blue axis along a world-space vector during execution, taking the
 * Transform from a required socket and the direction from an optional one.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// forward
	/// 
	/// The blue axis of the transform in world space.
	/// 
	/// </summary>
	[GlyphNode( "Transform/Forward", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "Forward_Set" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(Vector3))]
	public class GlyphTransformForward : GlyphOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public Vector3 local_forward;
		[GlyphDataSocket( typeof(Vector3), true, "forward", "local_forward", false, true, false )] public GlyphDataSocket forwardSocket;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
            // When the direction socket is inactive, local_forward keeps its last value and is
            // applied again.
            if( forwardSocket.isItemActive )
            {
                local_forward = forwardSocket.GetData<Vector3>();
            }
			// Unity builds a rotation from this vector, so only its direction matters: (0, 0, 5)
			// and (0, 0, 1) both face world +Z.
			_refTarget.forward = local_forward;
		    return base.Execute(addl);
	    }
		public override string GetTooltip()
		{
			return "forward\r\n\r\nThe blue axis of the transform in world space.\r\n\r\n";
		}

	}
}

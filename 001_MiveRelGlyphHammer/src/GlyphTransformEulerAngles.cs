/*
 * Node that writes a world-space rotation, given as Euler angles in degrees, onto a Transform when
 * executed. The target must arrive through its socket, and the angles come from their socket when
 * it is active, otherwise from local_eulerAngles.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// eulerAngles
	/// 
	/// The rotation as Euler angles in degrees.
	/// 
	/// </summary>
	[GlyphNode( "Transform/EulerAngles", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "EulerAngles_Set" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(Vector3))]
	public class GlyphTransformEulerAngles : GlyphOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public Vector3 local_eulerAngles;
		[GlyphDataSocket( typeof(Vector3), true, "eulerAngles", "local_eulerAngles", false, true, false )] public GlyphDataSocket eulerAnglesSocket;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
            // An inactive angles socket leaves the last stored angles in place, so they are
            // applied again rather than reset.
            if( eulerAnglesSocket.isItemActive )
            {
                local_eulerAngles = eulerAnglesSocket.GetData<Vector3>();
            }
			// Angles are in degrees, so (0, 90, 0) turns the transform a quarter turn about the
			// world up axis.
			_refTarget.eulerAngles = local_eulerAngles;
		    return base.Execute(addl);
	    }
		public override string GetTooltip()
		{
			return "eulerAngles\r\n\r\nThe rotation as Euler angles in degrees.\r\n\r\n";
		}

	}
}

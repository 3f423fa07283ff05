/*
 * Data-only node that returns a Transform's world-space forward axis through its plug, resolving
 * the target from its socket each time the value is pulled.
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
	[GlyphNode( "Transform/Forward", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "Forward_Get" )]
	[GlyphSupportsPlug(typeof(Transform))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphTransformForward_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(Vector3), "forward_GetData",  true, "forward",  false, false )] public GlyphDataPlug forwardPlug;
		/// <summary>
		/// Throws when the target socket is inactive. The result is a unit vector that follows the
		/// current rotation, for example (0, 0, 1) for an unrotated transform, and it is boxed as
		/// object for the plug.
		/// </summary>
		public object forward_GetData()
		{
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
		    return _refTarget.forward;
		}
		public override string GetTooltip()
		{
			return "forward\r\n\r\nThe blue axis of the transform in world space.\r\n\r\n";
		}

	}
}

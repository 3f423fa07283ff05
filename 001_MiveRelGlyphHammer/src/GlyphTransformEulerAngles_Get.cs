/*
 * Data-only node that exposes a Transform's world rotation as Euler angles in degrees through its
 * eulerAngles plug, reading the target socket whenever the plug is pulled.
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
	[GlyphNode( "Transform/EulerAngles", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "EulerAngles_Get" )]
	[GlyphSupportsPlug(typeof(Transform))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphTransformEulerAngles_Get : GlyphNoOp
	{
		//Static Function wrapper requires a reference to the target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    [GlyphDataPlug( typeof(Vector3), "eulerAngles_GetData",  true, "eulerAngles",  false, false )] public GlyphDataPlug eulerAnglesPlug;
		/// <summary>
		/// Throws when the target socket is inactive, and returns the Vector3 boxed as object.
		/// Unity reports the angles in its own normalised form, so a rotation set as -10 degrees
		/// can read back as 350.
		/// </summary>
		public object eulerAngles_GetData()
		{
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
			_refTarget = _refTargetSocket.GetData<Transform>();
		    return _refTarget.eulerAngles;
		}
		public override string GetTooltip()
		{
			return "eulerAngles\r\n\r\nThe rotation as Euler angles in degrees.\r\n\r\n";
		}

	}
}

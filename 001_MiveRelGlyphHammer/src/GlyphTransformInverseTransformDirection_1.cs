/*
 * Execution node that does the same world-to-local direction conversion as the Vector3 variant,
 * but takes the direction as three separate floats. Each component has its own socket and fallback
 * field. Execute caches the converted vector in retValue, and the Vector3 plug reads that cache
 * through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Vector3 Transform.InverseTransformDirection(Float x, Float y, Float z)
	/// 
	/// Transforms the direction x, y, z from world space to local space. The opposite of Transform.TransformDirection.
	/// 
	/// x
	/// y
	/// z
	/// </summary>
	[GlyphNode( "Transform/InverseTransformDirection", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "InverseTransformDirection (x, y, z)" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(float),typeof(float),typeof(float))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphTransformInverseTransformDirection_1 : GlyphOp
	{
		//this function wrapper requires a reference to Target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public float local_x;
		[GlyphDataSocket( typeof(float), true, "x", "local_x", false, true, false )] public GlyphDataSocket xSocket;
	    public float local_y;
		[GlyphDataSocket( typeof(float), true, "y", "local_y", false, true, false )] public GlyphDataSocket ySocket;
	    public float local_z;
		[GlyphDataSocket( typeof(float), true, "z", "local_z", false, true, false )] public GlyphDataSocket zSocket;
	    [GlyphDataPlug( typeof(Vector3), "ResultGetData",  true, "Vector3",  false, false )] public GlyphDataPlug result;
		public Vector3 retValue;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
		    _refTarget = _refTargetSocket.GetData<Transform>();
            // Each component is refreshed on its own. If only the x socket is active, y and z keep
            // their last stored values, so the direction can mix new and old components.
            if( xSocket.isItemActive )
            {
                local_x = xSocket.GetData<float>();
            }

            if( ySocket.isItemActive )
            {
                local_y = ySocket.GetData<float>();
            }

            if( zSocket.isItemActive )
            {
                local_z = zSocket.GetData<float>();
            }
			// The three floats form one direction. For example, (1, 0, 0) with the target rotated
			// 90 degrees about Y gives local (0, 0, 1), and a scaled target gives the same result
			// because scale is ignored.
			retValue = _refTarget.InverseTransformDirection(local_x, local_y, local_z);
		    return base.Execute(addl);
	    }
		/// <summary>
		/// Returns the vector cached by the last Execute without recomputing it.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Vector3 Transform.InverseTransformDirection(Float x, Float y, Float z)\r\n\r\nTransforms the direction x, y, z from world space to local space. The opposite of Transform.TransformDirection.\r\n\r\nx\r\ny\r\nz\r\n";
		}

	}
}

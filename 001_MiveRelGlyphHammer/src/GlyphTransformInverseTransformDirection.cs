/*
 * Execution node that converts a world-space direction into the target Transform's local space and
 * publishes the result on a Vector3 plug. Execute resolves the required target, takes the
 * direction from its socket or from local_direction, stores the converted vector in retValue, then
 * continues through the base Execute. ResultGetData returns only that cached vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Vector3 Transform.InverseTransformDirection(Vector3 direction)
	/// 
	/// Transforms a direction from world space to local space. The opposite of Transform.TransformDirection.
	/// 
	/// direction
	/// </summary>
	[GlyphNode( "Transform/InverseTransformDirection", 100, 100, 0, 8, 0, 20, 0, false,false,false,true,null, functionSignature = "InverseTransformDirection (direction)" )]
	[GlyphSupportsPlug(typeof(Transform),typeof(Vector3))]
	[GlyphSupportsSocket(typeof(Vector3))]
	public class GlyphTransformInverseTransformDirection : GlyphOp
	{
		//this function wrapper requires a reference to Target
		public Transform _refTarget;
		[GlyphDataSocket( typeof(Transform), true, "Transform", null, false, true, false, hasPriority=true )] public GlyphDataSocket _refTargetSocket;
	    public Vector3 local_direction;
		[GlyphDataSocket( typeof(Vector3), true, "direction", "local_direction", false, true, false )] public GlyphDataSocket directionSocket;
	    [GlyphDataPlug( typeof(Vector3), "ResultGetData",  true, "Vector3",  false, false )] public GlyphDataPlug result;
		public Vector3 retValue;
	    public override GlyphExecutionPlug[] Execute( object addl = null )
	    {
		    if( !_refTargetSocket.isItemActive )
		    {
		        throw new GlyphInvalidDataException(_refTargetSocket);
		    }
		    _refTarget = _refTargetSocket.GetData<Transform>();
            // An inactive direction socket reuses the last stored direction.
            if( directionSocket.isItemActive )
            {
                local_direction = directionSocket.GetData<Vector3>();
            }
			// Only rotation affects the result, not position or scale. With the target turned 90
			// degrees about Y, world (1, 0, 0) becomes local (0, 0, 1).
			retValue = _refTarget.InverseTransformDirection(local_direction);
		    return base.Execute(addl);
	    }
		/// <summary>
		/// Returns retValue from the most recent Execute; no conversion happens here.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return "Vector3 Transform.InverseTransformDirection(Vector3 direction)\r\n\r\nTransforms a direction from world space to local space. The opposite of Transform.TransformDirection.\r\n\r\ndirection\r\n";
		}

	}
}

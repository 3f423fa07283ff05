/*
 * Node that reads the z component of a Vector3. It does no Execute work. Each read of the z plug
 * calls z_GetData, which fetches the target into _refTarget and returns its z as a boxed float.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3 ) })]
	[GlyphSupportsSocket(new[] { typeof( float ) })]
	[GlyphNodeAttribute("Vector3/Z", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Z_Get")]
	public class GlyphVector3Z_Get : GlyphNoOp
	{
		#region Functions
		[GlyphDataPlug(typeof(float), "z_GetData", true, "z")]
		public GlyphDataPlug zPlug;
		public object z_GetData()
		{
			// The value is fetched when the plug is read, so an unconnected target throws at that
			// moment.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3>();

			// Example: (1, 2, 3) gives 3.
			return _refTarget.z;
		}


		public override string GetTooltip()
		{
			return 
@"z

Z component of the vector.

";
		}
		#endregion

		#region Properties
		public Vector3 _refTarget;
		[GlyphDataSocket(typeof(Vector3), true, "Vector3", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

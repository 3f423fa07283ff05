/*
 * Node that reads the x component of a Vector3. It does no Execute work. Each read of the x plug
 * calls x_GetData, which fetches the target into _refTarget and returns its x as a boxed float.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3 ) })]
	[GlyphSupportsSocket(new[] { typeof( float ) })]
	[GlyphNodeAttribute("Vector3/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "X_Get")]
	public class GlyphVector3X_Get : GlyphNoOp
	{
		#region Functions
		[GlyphDataPlug(typeof(float), "x_GetData", true, "x")]
		public GlyphDataPlug xPlug;
		public object x_GetData()
		{
			// The value is fetched when the plug is read, so an unconnected target throws at that
			// moment.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3>();

			// Example: (1, 2, 3) gives 1.
			return _refTarget.x;
		}


		public override string GetTooltip()
		{
			return 
@"x

X component of the vector.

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

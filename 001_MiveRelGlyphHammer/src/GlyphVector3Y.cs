/*
 * Node that replaces the y component of a Vector3. Execute requires the target socket, copies the
 * vector into _refTarget, overwrites y with local_y and passes control on through base.Execute.
 * The result plug returns the changed copy through ResultGetData.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3 ), typeof( float ) })]
	[GlyphNodeAttribute("Vector3/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Set")]
	public class GlyphVector3Y : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// The vector has no fallback value, so an unconnected target throws.
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}

			_refTarget = _refTargetSocket.GetData<Vector3>();

			// If y is not connected, local_y keeps its earlier value and y is set to that value.
			if(ySocket.isItemActive)
			{
				local_y = ySocket.GetData<float>();
			}

			// Vector3 is a struct, so only this copy changes and the source vector does not.
			// Example: (1, 2, 3) with y 9 gives (1, 9, 3).
			_refTarget.y = local_y;
			return base.Execute(addl);

		}


		public override string GetTooltip()
		{
			return 
@"y

Y component of the vector.

";
		}
		#endregion

		#region Properties
		public Vector3 _refTarget;
		[GlyphDataSocket(typeof(Vector3), true, "Vector3", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3")]
		public GlyphDataPlug result;

		public float local_y;
		[GlyphDataSocket(typeof(float), true, "y", "local_y", false)]
		public GlyphDataSocket ySocket;

		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

/*
 * Node that builds a Vector3Int from the larger value in each pair of components. Execute reads
 * lhs and rhs into local_lhs and local_rhs when they are connected, stores the result in retValue
 * and passes control on through base.Execute. ResultGetData returns retValue to the result plug.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3Int ), typeof( Vector3Int ) })]
	[GlyphSupportsSocket(new[] { typeof( Vector3Int ) })]
	[GlyphNodeAttribute("Vector3Int/Max", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Max (lhs, rhs)")]
	public class GlyphVector3IntMax : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// Unconnected inputs keep their earlier values, which start at (0, 0, 0), so a single
			// input is compared with that.
			if(lhsSocket.isItemActive)
			{
				local_lhs = lhsSocket.GetData<Vector3Int>();
			}

			if(rhsSocket.isItemActive)
			{
				local_rhs = rhsSocket.GetData<Vector3Int>();
			}

			// Example: (1, 5, -2) and (3, 0, -4) give (3, 5, -2).
			retValue = Vector3Int.Max( local_lhs, local_rhs);
			return base.Execute(addl);

		}

		[GlyphDataPlug(typeof(Vector3Int), "ResultGetData", true, "Vector3Int")]
		public GlyphDataPlug result;
		public object ResultGetData()
		{
			return retValue;
		}


		public override string GetTooltip()
		{
			return 
@"Vector3Int Vector3Int.Max(Vector3Int lhs, Vector3Int rhs)

Returns a vector that is made from the largest components of two vectors.

lhs
rhs
";
		}
		#endregion

		#region Properties
		public Vector3Int local_lhs;
		[GlyphDataSocket(typeof(Vector3Int), true, "lhs")]
		public GlyphDataSocket lhsSocket;

		public Vector3Int local_rhs;
		[GlyphDataSocket(typeof(Vector3Int), true, "rhs")]
		public GlyphDataSocket rhsSocket;

		#endregion

		#region Return Values
		public Vector3Int retValue;
		#endregion //Return Values

	}//End of class


}//End of namespace

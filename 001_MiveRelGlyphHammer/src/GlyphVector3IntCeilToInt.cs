/*
 * Node that turns a Vector3 into a Vector3Int by rounding each component up. Execute reads the v
 * socket into local_v, stores the result in retValue and passes control on through base.Execute.
 * The result plug later reads retValue through ResultGetData.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3 ) })]
	[GlyphSupportsSocket(new[] { typeof( Vector3Int ) })]
	[GlyphNode( "Vector3Int/CeilToInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CeilToInt (v)" )]
	public class GlyphVector3IntCeilToInt : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// When v is not connected, local_v keeps its earlier value, and the node still
			// computes from it.
			if(vSocket.isItemActive)
			{
				local_v = vSocket.GetData<Vector3>();
			}

			// Example: (1.2, -1.7, 3.0) gives (2, -1, 3).
			retValue = Vector3Int.CeilToInt( local_v);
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
@"Vector3Int Vector3Int.CeilToInt(Vector3 v)

Converts a  Vector3 to a Vector3Int by doing a Ceiling to each value.

v
";
		}
		#endregion

		#region Properties
		public Vector3 local_v;
		[GlyphDataSocket(typeof(Vector3), true, "v", "local_v", false)]
		public GlyphDataSocket vSocket;

		#endregion

		#region Return Values
		public Vector3Int retValue;
		#endregion //Return Values

	}//End of class


}//End of namespace

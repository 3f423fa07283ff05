/*
 * Node that computes the straight-line distance between two Vector3Int values as a float. Execute
 * reads a and b into local_a and local_b when they are connected, stores the distance in retValue
 * and passes control on through base.Execute. ResultGetData returns that stored value to the
 * result plug.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsPlug(new[] { typeof( Vector3Int ), typeof( Vector3Int ) })]
	[GlyphSupportsSocket(new[] { typeof( float ) })]
	[GlyphNodeAttribute("Vector3Int/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance (a, b)")]
	public class GlyphVector3IntDistance : GlyphOp
	{
		#region Functions
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			// An unconnected input keeps its earlier value, which starts as (0, 0, 0).
			if(aSocket.isItemActive)
			{
				local_a = aSocket.GetData<Vector3Int>();
			}

			if(bSocket.isItemActive)
			{
				local_b = bSocket.GetData<Vector3Int>();
			}

			// Example: a (0, 0, 0) and b (1, 2, 2) give 3.
			retValue = Vector3Int.Distance( local_a, local_b);
			return base.Execute(addl);

		}

		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public object ResultGetData()
		{
			return retValue;
		}


		public override string GetTooltip()
		{
			return 
@"Float Vector3Int.Distance(Vector3Int a, Vector3Int b)

Returns the distance between a and b.

a
b
";
		}
		#endregion

		#region Properties
		public Vector3Int local_a;
		[GlyphDataSocket(typeof(Vector3Int), true, "a")]
		public GlyphDataSocket aSocket;

		public Vector3Int local_b;
		[GlyphDataSocket(typeof(Vector3Int), true, "b")]
		public GlyphDataSocket bSocket;

		#endregion

		#region Return Values
		public float retValue;
		#endregion //Return Values

	}//End of class


}//End of namespace

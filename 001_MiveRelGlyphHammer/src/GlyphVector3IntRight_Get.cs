/*
 * Constant node with no Execute step: each read of its plug calls right_GetData, which returns
 * Vector3Int.right.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsSocket(new[] { typeof( Vector3Int ) })]
	[GlyphNodeAttribute("Vector3Int/Right", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Right_Get")]
	public class GlyphVector3IntRight_Get : GlyphNoOp
	{
		#region Functions
		// The plug attribute names right_GetData by string, so the method name and the string must
		// stay the same.
		[GlyphDataPlug(typeof(Vector3Int), "right_GetData", true, "right")]
		public GlyphDataPlug rightPlug;
		public object right_GetData()
		{
			return Vector3Int.right;
		}


		public override string GetTooltip()
		{
			return 
@"right

Shorthand for writing Vector3Int (1, 0, 0).

";
		}
		#endregion

		#region Properties
		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

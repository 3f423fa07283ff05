/*
 * Constant node with no Execute step: each read of its plug calls left_GetData, which returns
 * Vector3Int.left.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsSocket(new[] { typeof( Vector3Int ) })]
	[GlyphNodeAttribute("Vector3Int/Left", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Left_Get")]
	public class GlyphVector3IntLeft_Get : GlyphNoOp
	{
		#region Functions
		// The plug attribute names left_GetData by string, so the method name and the string must
		// stay the same.
		[GlyphDataPlug(typeof(Vector3Int), "left_GetData", true, "left")]
		public GlyphDataPlug leftPlug;
		public object left_GetData()
		{
			return Vector3Int.left;
		}


		public override string GetTooltip()
		{
			return 
@"left

Shorthand for writing Vector3Int (-1, 0, 0).

";
		}
		#endregion

		#region Properties
		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

/*
 * Constant node with no Execute step: each read of its plug calls one_GetData, which returns
 * Vector3Int.one.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsSocket(new[] { typeof( Vector3Int ) })]
	[GlyphNodeAttribute("Vector3Int/One", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "One_Get")]
	public class GlyphVector3IntOne_Get : GlyphNoOp
	{
		#region Functions
		// The plug attribute names one_GetData by string, so the method name and the string must
		// stay the same.
		[GlyphDataPlug(typeof(Vector3Int), "one_GetData", true, "one")]
		public GlyphDataPlug onePlug;
		public object one_GetData()
		{
			return Vector3Int.one;
		}


		public override string GetTooltip()
		{
			return 
@"one

Shorthand for writing Vector3Int (1, 1, 1).

";
		}
		#endregion

		#region Properties
		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

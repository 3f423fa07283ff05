/*
 * Constant node with no Execute step: each read of its plug calls down_GetData, which returns
 * Vector3Int.down.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsSocket(new[] { typeof( Vector3Int ) })]
	[GlyphNodeAttribute("Vector3Int/Down", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Down_Get")]
	public class GlyphVector3IntDown_Get : GlyphNoOp
	{
		#region Functions
		// The plug attribute names down_GetData by string, so the method name and the string must
		// stay the same.
		[GlyphDataPlug(typeof(Vector3Int), "down_GetData", true, "down")]
		public GlyphDataPlug downPlug;
		public object down_GetData()
		{
			return Vector3Int.down;
		}


		public override string GetTooltip()
		{
			return 
@"down

Shorthand for writing Vector3Int (0, -1, 0).

";
		}
		#endregion

		#region Properties
		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

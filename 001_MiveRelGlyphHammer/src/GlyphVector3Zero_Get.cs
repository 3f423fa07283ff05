/*
 * Constant node with no Execute step: each read of its plug calls zero_GetData, which returns
 * Vector3.zero.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsSocket(new[] { typeof( Vector3 ) })]
	[GlyphNodeAttribute("Vector3/Zero", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Zero_Get")]
	public class GlyphVector3Zero_Get : GlyphNoOp
	{
		#region Functions
		// The plug attribute names zero_GetData by string, so the method name and the string must
		// stay the same.
		[GlyphDataPlug(typeof(Vector3), "zero_GetData", true, "zero")]
		public GlyphDataPlug zeroPlug;
		public object zero_GetData()
		{
			return Vector3.zero;
		}


		public override string GetTooltip()
		{
			return 
@"zero

Shorthand for writing Vector3(0, 0, 0).

";
		}
		#endregion

		#region Properties
		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

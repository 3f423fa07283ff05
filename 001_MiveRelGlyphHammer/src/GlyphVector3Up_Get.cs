/*
 * Constant node with no Execute step: each read of its plug calls up_GetData, which returns
 * Vector3.up.
 */
#region Header

using UnityEngine;

#endregion

namespace MiveRel.GlyphHammer
{
	//<GlyphNode>
	[GlyphSupportsSocket(new[] { typeof( Vector3 ) })]
	[GlyphNodeAttribute("Vector3/Up", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Up_Get")]
	public class GlyphVector3Up_Get : GlyphNoOp
	{
		#region Functions
		// The plug attribute names up_GetData by string, so the method name and the string must
		// stay the same.
		[GlyphDataPlug(typeof(Vector3), "up_GetData", true, "up")]
		public GlyphDataPlug upPlug;
		public object up_GetData()
		{
			return Vector3.up;
		}


		public override string GetTooltip()
		{
			return 
@"up

Shorthand for writing Vector3(0, 1, 0).

";
		}
		#endregion

		#region Properties
		#endregion

		#region Return Values
		#endregion //Return Values

	}//End of class


}//End of namespace

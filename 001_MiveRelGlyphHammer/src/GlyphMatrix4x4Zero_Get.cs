/*
 * Supplies the all-zero matrix through a single data plug that needs no inputs and no execution
 * step.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(typeof(Matrix4x4))]
	[GlyphNode("Matrix4x4/Zero", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Zero_Get")]
	public class GlyphMatrix4x4Zero_Get : GlyphNoOp
	{
		//plug
		[GlyphDataPlug(typeof(Matrix4x4), "zero_GetData", true, "zero")]
		public GlyphDataPlug zeroPlug;
		/// <summary>
		/// Each call returns a new copy of Unity's constant, since Matrix4x4 is a struct.
		/// </summary>
		public object zero_GetData() { return Matrix4x4.zero;}

		public override string GetTooltip() { return "zero\r\n\r\nReturns a matrix with all elements set to zero (Read Only).\r\n\r\n";}
	}
}

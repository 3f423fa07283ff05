/*
 * Exposes the transpose of an input matrix through a data plug. There is no Execute, so work
 * happens only when transpose_GetData runs: it checks the matrix socket, caches the matrix in
 * _refTarget and returns its transpose.
 */
using UnityEngine;



namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Matrix4x4))]
	[GlyphSupportsSocket(typeof(Matrix4x4))]
	[GlyphNode("Matrix4x4/Transpose", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Transpose_Get")]
	public class GlyphMatrix4x4Transpose_Get : GlyphNoOp
	{
		//_refTarget
		public Matrix4x4 _refTarget;
		[GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		//plug
		[GlyphDataPlug(typeof(Matrix4x4), "transpose_GetData", true, "transpose")]
		public GlyphDataPlug transposePlug;
		public object transpose_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{ throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<Matrix4x4>();

			// Rows become columns, so element m01 of the input becomes m10 of the result.
			return _refTarget.transpose;
		}

		public override string GetTooltip() { return "transpose\r\n\r\nReturns the transpose of this matrix (Read Only).\r\n\r\n";}
	}
}

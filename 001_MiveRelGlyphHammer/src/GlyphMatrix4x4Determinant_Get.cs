/*
 * Exposes Matrix4x4.determinant as a pull-only node: determinant_GetData reads the matrix from its
 * socket on each request and returns its determinant boxed as a float.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Matrix4x4/Determinant", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Determinant_Get")]
[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(Matrix4x4) })]
public class GlyphMatrix4x4Determinant_Get : GlyphNoOp {
    // generating local references
        public Matrix4x4 _refTarget;
        [GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(float), "determinant_GetData", true, "determinant", false, false)]
		public GlyphDataPlug determinantPlug;
	// property get for determinant
	// property type is float
	public object determinant_GetData() {
		// Throws GlyphInvalidDataException when the matrix socket is inactive, rather than reading
		// the last _refTarget.
		if (!_refTargetSocket.isItemActive) {
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Matrix4x4>();
		// The identity gives 1 and a uniform scale of 2 gives 8, while a determinant of zero marks
		// a matrix with no inverse.
		return _refTarget.determinant;
	}
    public override string GetTooltip()
    {
        return @"determinant

The determinant of the matrix.

";
    } // GetTooltip()
} // class GlyphMatrix4x4Determinant_Get
}// MiveRel.GlyphHammer namespace

/*
 * Exposes Matrix4x4.decomposeProjection as a pull-only node with no Execute step. Each time
 * decomposeProjectionPlug is read, decomposeProjection_GetData fetches the matrix from its socket
 * and returns the FrustumPlanes built from it. The value therefore reflects the matrix at the
 * moment of each read.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Matrix4x4/DecomposeProjection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DecomposeProjection_Get")]
[GlyphSupportsSocket(new System.Type[] { typeof(FrustumPlanes) })]
[GlyphSupportsPlug(new System.Type[] { typeof(Matrix4x4) })]
public class GlyphMatrix4x4DecomposeProjection_Get : GlyphNoOp {
    // generating local references
        public Matrix4x4 _refTarget;
        [GlyphDataSocket(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true )]
        public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(FrustumPlanes), "decomposeProjection_GetData", true, "decomposeProjection", false, false)]
		public GlyphDataPlug decomposeProjectionPlug;
	// property get for decomposeProjection
	// property type is FrustumPlanes
	public object decomposeProjection_GetData() {
		// An unconnected matrix raises GlyphInvalidDataException instead of reusing a stale
		// _refTarget.
		if (!_refTargetSocket.isItemActive) {
			throw new GlyphInvalidDataException(_refTargetSocket);
		}
		_refTarget = _refTargetSocket.GetData<Matrix4x4>();
		// For a perspective matrix, this yields the left, right, bottom, top, near and far values
		// of the frustum.
		return _refTarget.decomposeProjection;
	}
    public override string GetTooltip()
    {
        return @"decomposeProjection

This property takes a projection matrix and returns the six plane coordinates that define a projection frustum.

";
    } // GetTooltip()
} // class GlyphMatrix4x4DecomposeProjection_Get
}// MiveRel.GlyphHammer namespace

/*
 * Read-only node that exposes the inverse of an incoming Matrix4x4. The value is computed lazily,
 * not in an execution step. Each read of inversePlug calls inverse_GetData, which pulls the matrix
 * from the required socket and inverts it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Matrix4x4)})]
[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/Inverse", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Inverse_Get")]
public class GlyphMatrix4x4Inverse_Get : GlyphNoOp
{
    // Overwritten on every read of the plug, so it mirrors the last matrix seen.
    public Matrix4x4 _refTarget = default(Matrix4x4);
   [GlyphDataSocketAttribute(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlugAttribute(typeof(Matrix4x4), "inverse_GetData", true, "inverse", false, false)]
    public GlyphDataPlug inversePlug;
    public object inverse_GetData ()
    {
        if (!_refTargetSocket.isItemActive) {
            // An unconnected matrix throws at read time, so the error surfaces inside whichever
            // node is pulling this plug.
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Matrix4x4>();
        // Example: a matrix that translates by (1,2,3) inverts to one that translates by
        // (-1,-2,-3).
        return _refTarget.inverse;
    }
    public override string GetTooltip()
    {
        return "inverse\r\n\r\nThe inverse of this matrix (Read Only).\r\n\r\n";
    }
}

}

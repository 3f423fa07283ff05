/*
 * Read-only node that reports whether an incoming Matrix4x4 is the identity matrix. Each read of
 * isIdentityPlug calls isIdentity_GetData, which fetches the matrix from the required socket and
 * tests it. Nothing is stored beyond the last fetched matrix.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Matrix4x4)})]
[GlyphSupportsSocket(new Type[] {typeof(bool)})]
[GlyphNodeAttribute("Matrix4x4/IsIdentity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="IsIdentity_Get")]
public class GlyphMatrix4x4IsIdentity_Get : GlyphNoOp
{
    // Refreshed on each read of the plug, so it holds the last matrix that was tested.
    public Matrix4x4 _refTarget = default(Matrix4x4);
   [GlyphDataSocketAttribute(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlugAttribute(typeof(bool), "isIdentity_GetData", true, "isIdentity", false, false)]
    public GlyphDataPlug isIdentityPlug;
    public object isIdentity_GetData ()
    {
        if (!_refTargetSocket.isItemActive) {
            // Reading the plug without a connected matrix throws instead of testing the zero
            // default.
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Matrix4x4>();
        // Returns a boxed bool. Matrix4x4.identity yields true, and a matrix with any translation
        // or scale yields false.
        return _refTarget.isIdentity;
    }
    public override string GetTooltip()
    {
        return "isIdentity\r\n\r\nIs this the identity matrix?\r\n\r\n";
    }
}

}

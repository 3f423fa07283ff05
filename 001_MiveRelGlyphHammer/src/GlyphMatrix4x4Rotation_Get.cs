/*
 * Read-only node that extracts a rotation Quaternion from an incoming Matrix4x4. Each read of
 * rotationPlug fetches the matrix from the required socket and recomputes the rotation, with no
 * execution step or cache.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Matrix4x4)})]
[GlyphSupportsSocket(new Type[] {typeof(Quaternion)})]
[GlyphNodeAttribute("Matrix4x4/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Rotation_Get")]
public class GlyphMatrix4x4Rotation_Get : GlyphNoOp
{
    public Matrix4x4 _refTarget = default(Matrix4x4);
   [GlyphDataSocketAttribute(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlugAttribute(typeof(Quaternion), "rotation_GetData", true, "rotation", false, false)]
    public GlyphDataPlug rotationPlug;
    public object rotation_GetData ()
    {
        if (!_refTargetSocket.isItemActive) {
            // Reading the plug without a connected matrix throws instead of using the zero
            // default.
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Matrix4x4>();
        // For a matrix built from a rotation alone, this returns that rotation or an equivalent
        // quaternion. Scale or skew in the matrix makes the result only an approximation.
        return _refTarget.rotation;
    }
    public override string GetTooltip()
    {
        return "rotation\r\n\r\nAttempts to get a rotation quaternion from this matrix.\r\n\r\n";
    }
}

}

/*
 * Read-only node that exposes the scale Unity derives from a Matrix4x4. Each read of
 * lossyScalePlug fetches the matrix from the required socket and recomputes the value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Matrix4x4)})]
[GlyphSupportsSocket(new Type[] {typeof(Vector3)})]
[GlyphNodeAttribute("Matrix4x4/LossyScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LossyScale_Get")]
public class GlyphMatrix4x4LossyScale_Get : GlyphNoOp
{
    public Matrix4x4 _refTarget = default(Matrix4x4);
   [GlyphDataSocketAttribute(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlugAttribute(typeof(Vector3), "lossyScale_GetData", true, "lossyScale", false, false)]
    public GlyphDataPlug lossyScalePlug;
    public object lossyScale_GetData ()
    {
        if (!_refTargetSocket.isItemActive) {
            // Reading the plug without a connected matrix throws instead of using the zero
            // default.
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Matrix4x4>();
        // For a pure scale matrix the result equals the diagonal; for example,
        // Matrix4x4.Scale((2,3,4)) gives (2,3,4). When rotation and non-uniform scale combine into
        // skew, the result is only an approximation.
        return _refTarget.lossyScale;
    }
    public override string GetTooltip()
    {
        return "lossyScale\r\n\r\nAttempts to get a scale value from the matrix.\r\n\r\n";
    }
}

}

/*
 * Graph node that transforms a position by a Matrix4x4 with MultiplyPoint3x4. The matrix socket is
 * required and the point socket is optional. Execute reads both, stores the transformed point in
 * retValue, then continues through the base Execute, and ResultGetData returns it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Matrix4x4), typeof(Vector3)})]
[GlyphSupportsSocket(new Type[] {typeof(Vector3)})]
[GlyphNodeAttribute("Matrix4x4/MultiplyPoint3x4", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MultiplyPoint3x4 (point)")]
public class GlyphMatrix4x4MultiplyPoint3x4 : GlyphOp
{
    public Matrix4x4 _refTarget = default(Matrix4x4);
   [GlyphDataSocketAttribute(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public Vector3 local_point = default(Vector3);
    [GlyphDataSocketAttribute(typeof(Vector3), true, "point", "local_point", false, true, false)]
    public GlyphDataSocket pointSocket;
    public Vector3 retValue;
    [GlyphDataPlugAttribute(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
    public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
    // init params
        if (!_refTargetSocket.isItemActive) {
            // A missing matrix aborts the step before the point is read, so retValue keeps its
            // previous value.
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Matrix4x4>();
        if (pointSocket.isItemActive) {
            // Without a connection, the last point is reused, starting at the origin.
            local_point = pointSocket.GetData<Vector3>();
        }
        // Uses only the top three rows and skips the w divide, so it suits affine transforms but
        // ignores any projection part. A translation by (1,2,3) still maps (0,0,0) to (1,2,3).
        retValue = _refTarget.MultiplyPoint3x4( local_point );
        return base.Execute(addl);
    }
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Vector3 Matrix4x4.MultiplyPoint3x4(Vector3 point)\r\n\r\nTransforms a position by this matrix (fast).\r\n\r\npoint\r\n";
    }
}

}

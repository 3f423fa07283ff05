/*
 * Graph node that transforms a direction by a Matrix4x4 with MultiplyVector. The matrix socket is
 * required and the vector socket is optional. Execute reads both, stores the transformed direction
 * in retValue, then continues through the base Execute, and ResultGetData returns it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Matrix4x4), typeof(Vector3)})]
[GlyphSupportsSocket(new Type[] {typeof(Vector3)})]
[GlyphNodeAttribute("Matrix4x4/MultiplyVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="MultiplyVector (vector)")]
public class GlyphMatrix4x4MultiplyVector : GlyphOp
{
    public Matrix4x4 _refTarget = default(Matrix4x4);
   [GlyphDataSocketAttribute(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public Vector3 local_vector = default(Vector3);
    [GlyphDataSocketAttribute(typeof(Vector3), true, "vector", "local_vector", false, true, false)]
    public GlyphDataSocket vectorSocket;
    public Vector3 retValue;
    [GlyphDataPlugAttribute(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
    public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
    // init params
        if (!_refTargetSocket.isItemActive) {
            // A missing matrix aborts the step before the vector is read, so retValue keeps its
            // previous value.
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Matrix4x4>();
        if (vectorSocket.isItemActive) {
            // Without a connection, the last vector is reused, starting at Vector3.zero, which
            // maps to zero.
            local_vector = vectorSocket.GetData<Vector3>();
        }
        // Uses only the upper-left 3x3 block, so translation is ignored. A matrix that translates
        // by (1,2,3) leaves the vector (1,0,0) unchanged, while Matrix4x4.Scale((2,2,2)) turns it
        // into (2,0,0).
        retValue = _refTarget.MultiplyVector( local_vector );
        return base.Execute(addl);
    }
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Vector3 Matrix4x4.MultiplyVector(Vector3 vector)\r\n\r\nTransforms a direction by this matrix.\r\n\r\nvector\r\n";
    }
}

}

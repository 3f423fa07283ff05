/*
 * Builds a transform matrix with Matrix4x4.LookAt, which places an object at a source point and
 * turns it toward a target around a given up direction. Three optional Vector3 sockets supply
 * from, to and up. Execute copies any active ones into the local_ fields, computes retValue and
 * then continues with the base Execute. ResultGetData exposes the stored matrix to downstream
 * nodes until the next Execute overwrites it.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Vector3), typeof(Vector3), typeof(Vector3)})]
[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/LookAt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LookAt (from, to, up)")]
public class GlyphMatrix4x4LookAt : GlyphOp
{
    // The local_ fields persist between runs, so an input that is disconnected later keeps its
    // last value. They start at Vector3.zero, not Vector3.up.
    public Vector3 local_from = default(Vector3);
    [GlyphDataSocketAttribute(typeof(Vector3), true, "from", "local_from", false, true, false)]
    public GlyphDataSocket fromSocket;
    public Vector3 local_to = default(Vector3);
    [GlyphDataSocketAttribute(typeof(Vector3), true, "to", "local_to", false, true, false)]
    public GlyphDataSocket toSocket;
    public Vector3 local_up = default(Vector3);
    [GlyphDataSocketAttribute(typeof(Vector3), true, "up", "local_up", false, true, false)]
    public GlyphDataSocket upSocket;
    public Matrix4x4 retValue;
    [GlyphDataPlugAttribute(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4", false, false)]
    public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // init params
        if (fromSocket.isItemActive) {
            local_from = fromSocket.GetData<Vector3>();
        }
        if (toSocket.isItemActive) {
            local_to = toSocket.GetData<Vector3>();
        }
        if (upSocket.isItemActive) {
            local_up = upSocket.GetData<Vector3>();
        }
        // Unity puts from in the translation column and aims the local z axis along to minus from.
        // For example, from (0,0,0), to (0,0,5) and up (0,1,0) give the identity rotation. When
        // from equals to, or up is zero or parallel to the view direction, no facing is defined;
        // this is the case with all three defaults.
        retValue = Matrix4x4.LookAt( local_from, local_to, local_up );
        // The base Execute runs after retValue is set, so downstream nodes see the new matrix.
        return base.Execute(addl);
    }
    // Returns the matrix from the last Execute, not a value recomputed from the current inputs.
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Matrix4x4 Matrix4x4.LookAt(Vector3 from, Vector3 to, Vector3 up)\r\n\r\nGiven a source point, a target point, and an up vector, computes a transformation matrix that corresponds to a camera viewing the target from the source, such that the right-hand vector is perpendicular to the up vector.\r\n\r\nfromThe source point.\r\ntoThe target point.\r\nupThe vector describing the up direction (typically Vector3.up).\r\nThe resulting transformation matrix.\r\n";
    }
}

}

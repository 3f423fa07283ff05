/*
 * Wraps Matrix4x4.Ortho as a graph node that produces an orthographic projection. Six float
 * sockets supply the left, right, bottom, top, zNear and zFar bounds, and a Matrix4x4 plug exposes
 * the result. Execute copies each active socket into its local_ field, computes retValue and then
 * continues through the base Execute. ResultGetData returns that cached matrix until the next run.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(float), typeof(float), typeof(float), typeof(float), typeof(float), typeof(float)})]
[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/Ortho", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Ortho (left, right, bottom, top, zNear, zFar)")]
public class GlyphMatrix4x4Ortho : GlyphOp
{
    // Each local_ field starts at 0 and keeps its last value while its socket is inactive, so a
    // bound that is disconnected later does not revert.
    public float local_left = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "left", "local_left", false, true, false)]
    public GlyphDataSocket leftSocket;
    public float local_right = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "right", "local_right", false, true, false)]
    public GlyphDataSocket rightSocket;
    public float local_bottom = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "bottom", "local_bottom", false, true, false)]
    public GlyphDataSocket bottomSocket;
    public float local_top = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "top", "local_top", false, true, false)]
    public GlyphDataSocket topSocket;
    public float local_zNear = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "zNear", "local_zNear", false, true, false)]
    public GlyphDataSocket zNearSocket;
    public float local_zFar = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "zFar", "local_zFar", false, true, false)]
    public GlyphDataSocket zFarSocket;
    public Matrix4x4 retValue;
    [GlyphDataPlugAttribute(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4", false, false)]
    public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // init params
        if (leftSocket.isItemActive) {
            // Each socket is checked separately, so connected and stored bounds can be mixed
            // freely.
            local_left = leftSocket.GetData<float>();
        }
        if (rightSocket.isItemActive) {
            local_right = rightSocket.GetData<float>();
        }
        if (bottomSocket.isItemActive) {
            local_bottom = bottomSocket.GetData<float>();
        }
        if (topSocket.isItemActive) {
            local_top = topSocket.GetData<float>();
        }
        if (zNearSocket.isItemActive) {
            local_zNear = zNearSocket.GetData<float>();
        }
        if (zFarSocket.isItemActive) {
            local_zFar = zFarSocket.GetData<float>();
        }
        // Example: left -1, right 1, bottom -1, top 1, zNear 0 and zFar 2 give x and y scale
        // 2/(1-(-1)) = 1 with zero offsets. Right minus left, top minus bottom and zFar minus
        // zNear each act as divisors, so equal pairs give non-finite entries. This includes the
        // state where no socket is connected and every value is 0.
        retValue = Matrix4x4.Ortho( local_left, local_right, local_bottom, local_top, local_zNear, local_zFar );
        // The base Execute follows the assignment, so downstream nodes always see this run's
        // matrix.
        return base.Execute(addl);
    }
    // Returns the cached matrix. Before the first Execute it is the all-zero default.
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Matrix4x4 Matrix4x4.Ortho(Float left, Float right, Float bottom, Float top, Float zNear, Float zFar)\r\n\r\nCreates an orthogonal projection matrix.\r\n\r\nleft\r\nright\r\nbottom\r\ntop\r\nzNear\r\nzFar\r\n";
    }
}

}

/*
 * Wraps Matrix4x4.Frustum as a graph node. Six float sockets supply the left, right, bottom, top,
 * zNear and zFar bounds, and one Matrix4x4 plug exposes the resulting projection matrix. Execute
 * copies each active socket's value into its matching local_ field, builds the matrix into
 * retValue, and then hands control to the base Execute. ResultGetData later returns that cached
 * matrix, so the plug always reflects the most recent Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(float), typeof(float), typeof(float), typeof(float), typeof(float), typeof(float)})]
[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/Frustum", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Frustum (left, right, bottom, top, zNear, zFar)")]
public class GlyphMatrix4x4Frustum : GlyphOp
{
    // Each local_ field holds the value passed for its parameter, and the socket attribute below
    // names it. The field starts at 0 and keeps its last value whenever its socket is inactive, so
    // a socket that is disconnected later does not reset the bound.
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
            // Sockets are read one at a time and independently, so any mix of connected inputs and
            // stored values can reach Frustum.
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
        // Example: left -1, right 1, bottom -1, top 1 and zNear 1 give x and y scale entries of
        // 2*1/(1-(-1)) = 1. The pairs right/left, top/bottom and zFar/zNear each form a divisor,
        // so they must differ; with no socket connected, all six values are 0.
        retValue = Matrix4x4.Frustum( local_left, local_right, local_bottom, local_top, local_zNear, local_zFar );
        // The base Execute runs only after retValue is set, so anything it triggers downstream
        // reads the new matrix.
        return base.Execute(addl);
    }
    // Returns the cached matrix without recomputing it. Before the first Execute it is the default
    // all-zero Matrix4x4.
    public object ResultGetData ()
    {
        return retValue;
    }
    // Returns fixed descriptive text for the node and has no effect on the computation.
    public override string GetTooltip()
    {
        return "Matrix4x4 Matrix4x4.Frustum(Float left, Float right, Float bottom, Float top, Float zNear, Float zFar)\r\n\r\nThis function returns a projection matrix with viewing frustum that has a near plane defined by the coordinates that were passed in.\r\n\r\nleftThe X coordinate of the left side of the near projection plane in view space.\r\nrightThe X coordinate of the right side of the near projection plane in view space.\r\nbottomThe Y coordinate of the bottom side of the near projection plane in view space.\r\ntopThe Y coordinate of the top side of the near projection plane in view space.\r\nzNearZ distance to the near plane from the origin in view space.\r\nzFarZ distance to the far plane from the origin in view space.\r\nfrustumPlanesFrustum planes struct that contains the view space coordinates of that define a viewing frustum.\r\nA projection matrix with a viewing frustum defined by the plane coordinates passed in.\r\n";
    }
}

}

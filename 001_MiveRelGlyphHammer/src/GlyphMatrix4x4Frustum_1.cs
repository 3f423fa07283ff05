/*
 * Wraps the FrustumPlanes overload of Matrix4x4.Frustum as a graph node. A single FrustumPlanes
 * socket supplies the plane bounds, and a Matrix4x4 plug exposes the projection matrix. Execute
 * refreshes local_frustumPlanes from the socket when the socket is active, computes retValue, then
 * calls the base Execute. ResultGetData returns whatever the last Execute stored.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(FrustumPlanes)})]
[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/Frustum", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Frustum (frustumPlanes)")]
public class GlyphMatrix4x4Frustum_1 : GlyphOp
{
    public FrustumPlanes local_frustumPlanes = default(FrustumPlanes);
    // Unlike the float overload, this attribute passes null where a backing field name would go.
    // local_frustumPlanes is still the value Execute passes to Frustum.
    [GlyphDataSocketAttribute(typeof(FrustumPlanes), true, "frustumPlanes", null, false, true, false)]
    public GlyphDataSocket frustumPlanesSocket;
    public Matrix4x4 retValue;
    [GlyphDataPlugAttribute(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4", false, false)]
    public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // init params
        if (frustumPlanesSocket.isItemActive) {
            // While the socket is inactive, the previous planes are reused. The starting value is
            // default(FrustumPlanes), with every bound 0.
            local_frustumPlanes = frustumPlanesSocket.GetData<FrustumPlanes>();
        }
        // The struct's bounds play the same roles as the six floats of the other Frustum node.
        retValue = Matrix4x4.Frustum( local_frustumPlanes );
        return base.Execute(addl);
    }
    // Returns the matrix cached by the last Execute, or the all-zero default if Execute has not
    // run yet.
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Matrix4x4 Matrix4x4.Frustum(FrustumPlanes frustumPlanes)\r\n\r\nThis function returns a projection matrix with viewing frustum that has a near plane defined by the coordinates that were passed in.\r\n\r\nleftThe X coordinate of the left side of the near projection plane in view space.\r\nrightThe X coordinate of the right side of the near projection plane in view space.\r\nbottomThe Y coordinate of the bottom side of the near projection plane in view space.\r\ntopThe Y coordinate of the top side of the near projection plane in view space.\r\nzNearZ distance to the near plane from the origin in view space.\r\nzFarZ distance to the far plane from the origin in view space.\r\nfrustumPlanesFrustum planes struct that contains the view space coordinates of that define a viewing frustum.\r\nA projection matrix with a viewing frustum defined by the plane coordinates passed in.\r\n";
    }
}

}

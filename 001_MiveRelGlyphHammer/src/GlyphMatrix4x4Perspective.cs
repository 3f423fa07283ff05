/*
 * Wraps Matrix4x4.Perspective as a graph node. Four float sockets supply the field of view, aspect
 * ratio and the near and far distances, and a Matrix4x4 plug exposes the projection. Execute
 * copies each active socket into its local_ field, computes retValue, then continues with the base
 * Execute. ResultGetData returns the cached matrix.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(float), typeof(float), typeof(float), typeof(float)})]
[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/Perspective", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Perspective (fov, aspect, zNear, zFar)")]
public class GlyphMatrix4x4Perspective : GlyphOp
{
    // Each local_ value starts at 0 and is kept whenever its socket is inactive.
    public float local_fov = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "fov", "local_fov", false, true, false)]
    public GlyphDataSocket fovSocket;
    public float local_aspect = default(float);
    [GlyphDataSocketAttribute(typeof(float), true, "aspect", "local_aspect", false, true, false)]
    public GlyphDataSocket aspectSocket;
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
        if (fovSocket.isItemActive) {
            // Inputs are refreshed independently, so only connected sockets override the stored
            // values.
            local_fov = fovSocket.GetData<float>();
        }
        if (aspectSocket.isItemActive) {
            local_aspect = aspectSocket.GetData<float>();
        }
        if (zNearSocket.isItemActive) {
            local_zNear = zNearSocket.GetData<float>();
        }
        if (zFarSocket.isItemActive) {
            local_zFar = zFarSocket.GetData<float>();
        }
        // Unity takes fov as the vertical angle in degrees and aspect as width over height. For
        // example, fov 90 and aspect 1 give cot(45°) = 1 for both the x and y scale, and aspect 2
        // halves the x scale to 0.5. An fov of 0, an aspect of 0, or zNear equal to zFar leaves a
        // division by zero, and all three are true of the unconnected defaults.
        retValue = Matrix4x4.Perspective( local_fov, local_aspect, local_zNear, local_zFar );
        return base.Execute(addl);
    }
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Matrix4x4 Matrix4x4.Perspective(Float fov, Float aspect, Float zNear, Float zFar)\r\n\r\nCreates a perspective projection matrix.\r\n\r\nfov\r\naspect\r\nzNear\r\nzFar\r\n";
    }
}

}

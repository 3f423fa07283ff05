/*
 * Offers a camera's far clipping plane distance as a float. farClipPlane_GetData is named by the
 * plug attribute. It fetches the camera from the Camera socket on every call, keeps it in
 * _refTarget and returns the distance boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute("Camera/FarClipPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FarClipPlane_Get")]
public class GlyphCameraFarClipPlane_Get : GlyphNoOp
{
    public System.Object farClipPlane_GetData()
    {
        // No active camera means GlyphInvalidDataException instead of a distance.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.farClipPlane;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(float), "farClipPlane_GetData", true, "farClipPlane", false, false)]
    public GlyphDataPlug farClipPlanePlug;

    public override string GetTooltip()
    {
        return @"farClipPlane

The far clipping plane distance.

";
    }
}
}

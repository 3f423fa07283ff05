/*
 * Reads a camera's depth, its position in the rendering order, and offers it as a float.
 * depth_GetData, named by the plug attribute, re-reads the Camera socket on every call, so the
 * value reflects the camera at that moment.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute("Camera/Depth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Depth_Get")]
public class GlyphCameraDepth_Get : GlyphNoOp
{
    public System.Object depth_GetData()
    {
        // Throws GlyphInvalidDataException when no camera is supplied.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.depth;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(float), "depth_GetData", true, "depth", false, false)]
    public GlyphDataPlug depthPlug;

    public override string GetTooltip()
    {
        return @"depth

Camera's depth in the camera rendering order.

";
    }
}
}

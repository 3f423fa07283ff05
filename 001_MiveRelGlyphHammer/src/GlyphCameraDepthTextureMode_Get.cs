/*
 * Returns a camera's depthTextureMode on a DepthTextureMode plug. depthTextureMode_GetData is the
 * method named in the plug attribute. Each call refetches the camera from the Camera socket,
 * caches it in _refTarget and returns the current flags boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(UnityEngine.DepthTextureMode))]
[GlyphNodeAttribute("Camera/DepthTextureMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DepthTextureMode_Get")]
public class GlyphCameraDepthTextureMode_Get : GlyphNoOp
{
    public System.Object depthTextureMode_GetData()
    {
        // An inactive Camera socket throws GlyphInvalidDataException, so no fallback mode is
        // produced.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.depthTextureMode;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(UnityEngine.DepthTextureMode), "depthTextureMode_GetData", true, "depthTextureMode", false, false)]
    public GlyphDataPlug depthTextureModePlug;

    public override string GetTooltip()
    {
        return @"depthTextureMode

How and if camera generates a depth texture.

";
    }
}
}

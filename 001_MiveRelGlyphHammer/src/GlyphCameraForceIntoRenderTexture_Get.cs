/*
 * Reports a camera's forceIntoRenderTexture flag on a Boolean plug.
 * forceIntoRenderTexture_GetData, named by the plug attribute, fetches the camera from the Camera
 * socket on each call. It stores the camera in _refTarget and returns the flag boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(Boolean))]
[GlyphNodeAttribute("Camera/ForceIntoRenderTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceIntoRenderTexture_Get")]
public class GlyphCameraForceIntoRenderTexture_Get : GlyphNoOp
{
    public System.Object forceIntoRenderTexture_GetData()
    {
        // Without an active Camera socket the read throws GlyphInvalidDataException instead of
        // reporting false.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.forceIntoRenderTexture;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(Boolean), "forceIntoRenderTexture_GetData", true, "forceIntoRenderTexture", false, false)]
    public GlyphDataPlug forceIntoRenderTexturePlug;

    public override string GetTooltip()
    {
        return @"forceIntoRenderTexture

Should camera rendering be forced into a RenderTexture.

";
    }
}
}

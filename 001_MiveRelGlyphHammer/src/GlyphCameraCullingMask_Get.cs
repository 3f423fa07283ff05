/*
 * Reports a camera's cullingMask as an Int32. The plug attribute names cullingMask_GetData as its
 * source. Each call re-reads the camera from the Camera socket, so the value is current at the
 * moment it is pulled.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(Int32))]
[GlyphNodeAttribute("Camera/CullingMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingMask_Get")]
public class GlyphCameraCullingMask_Get : GlyphNoOp
{
    public System.Object cullingMask_GetData()
    {
        // Without an active Camera socket the read throws GlyphInvalidDataException instead of
        // returning a default.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.cullingMask;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(Int32), "cullingMask_GetData", true, "cullingMask", false, false)]
    public GlyphDataPlug cullingMaskPlug;

    public override string GetTooltip()
    {
        return @"cullingMask

This is used to render parts of the scene selectively.

";
    }
}
}

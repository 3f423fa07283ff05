/*
 * Reports a camera's eventMask as an Int32. eventMask_GetData is the method the plug attribute
 * names. Each call takes the camera from the Camera socket anew and returns the mask boxed as an
 * object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(Int32))]
[GlyphNodeAttribute("Camera/EventMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EventMask_Get")]
public class GlyphCameraEventMask_Get : GlyphNoOp
{
    public System.Object eventMask_GetData()
    {
        // With no active camera the read throws GlyphInvalidDataException rather than returning 0.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.eventMask;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(Int32), "eventMask_GetData", true, "eventMask", false, false)]
    public GlyphDataPlug eventMaskPlug;

    public override string GetTooltip()
    {
        return @"eventMask

Mask to select which layers can trigger events on the camera.

";
    }
}
}

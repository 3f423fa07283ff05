/*
 * Writes an integer layer mask to a camera's eventMask, which selects the layers that can trigger
 * events on it. Execute needs an active Camera socket and reads the mask from its socket when that
 * socket is active. It then assigns the mask and continues through the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(Int32))]
[GlyphNodeAttribute("Camera/EventMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EventMask_Set")]
public class GlyphCameraEventMask : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // An unwired mask socket keeps the previous local_eventMask. On a first run that is 0,
        // which has no bits set and so selects no layers.
        if (this.eventMaskSocket.isItemActive)
        {
            this.local_eventMask = this.eventMaskSocket.GetData<System.Int32>();
        }
    
        _refTarget.eventMask = local_eventMask;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public System.Int32 local_eventMask;
    [GlyphDataSocketAttribute( typeof(Int32), true, "eventMask", "local_eventMask", false, true, false)]
    public GlyphDataSocket eventMaskSocket = null;

    public override string GetTooltip()
    {
        return @"eventMask

Mask to select which layers can trigger events on the camera.

";
    }
}
}

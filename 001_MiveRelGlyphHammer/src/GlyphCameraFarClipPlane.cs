/*
 * Sets a camera's far clipping plane distance. Execute requires the Camera socket and takes a
 * float from the farClipPlane socket when that socket is active. It then writes the value to the
 * camera and runs the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(float))]
[GlyphNodeAttribute("Camera/FarClipPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FarClipPlane_Set")]
public class GlyphCameraFarClipPlane : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // With that socket inactive, the stored local_farClipPlane is reused. Before any input it
        // is 0f, and that zero is written to the camera as is, since no range check is made here.
        if (this.farClipPlaneSocket.isItemActive)
        {
            this.local_farClipPlane = this.farClipPlaneSocket.GetData<System.Single>();
        }
    
        _refTarget.farClipPlane = local_farClipPlane;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public System.Single local_farClipPlane;
    [GlyphDataSocketAttribute( typeof(float), true, "farClipPlane", "local_farClipPlane", false, true, false)]
    public GlyphDataSocket farClipPlaneSocket = null;

    public override string GetTooltip()
    {
        return @"farClipPlane

The far clipping plane distance.

";
    }
}
}

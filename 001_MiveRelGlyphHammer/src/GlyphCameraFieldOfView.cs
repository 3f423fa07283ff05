/*
 * Sets a camera's field of view in degrees. Execute checks for an active Camera socket and takes a
 * float from the fieldOfView socket when that socket is active. It then assigns the value to the
 * camera and continues through the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(float))]
[GlyphNodeAttribute("Camera/FieldOfView", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FieldOfView_Set")]
public class GlyphCameraFieldOfView : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // An inactive fieldOfView socket reuses the last stored local_fieldOfView. For example,
        // after a run that received 60, an unwired second run writes 60 again, while an unwired
        // first run writes 0.
        if (this.fieldOfViewSocket.isItemActive)
        {
            this.local_fieldOfView = this.fieldOfViewSocket.GetData<System.Single>();
        }
    
        _refTarget.fieldOfView = local_fieldOfView;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public System.Single local_fieldOfView;
    [GlyphDataSocketAttribute( typeof(float), true, "fieldOfView", "local_fieldOfView", false, true, false)]
    public GlyphDataSocket fieldOfViewSocket = null;

    public override string GetTooltip()
    {
        return @"fieldOfView

The field of view of the camera in degrees.

";
    }
}
}

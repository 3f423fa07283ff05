/*
 * Copies one camera's settings onto another through Camera.CopyFrom. Execute reads the target
 * camera from the Camera socket, refreshes the source camera from the "other" socket when that
 * socket is active, applies the copy and then returns what the base GlyphOp.Execute returns.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(Camera))]
[GlyphNodeAttribute("Camera/CopyFrom", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CopyFrom (other)")]
public class GlyphCameraCopyFrom : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        // A target camera is required. An inactive socket aborts the node with
        // GlyphInvalidDataException before anything is changed.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // When the other socket is inactive, the copy uses whatever camera an earlier run stored
        // in local_other, which starts as null.
        if (this.otherSocket.isItemActive)
        {
            this.local_other = this.otherSocket.GetData<UnityEngine.Camera>();
        }
    
        _refTarget.CopyFrom( local_other );
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public UnityEngine.Camera local_other;
    [GlyphDataSocketAttribute( typeof(UnityEngine.Camera), true, "other", null, false, true, false)]
    public GlyphDataSocket otherSocket = null;

    public override string GetTooltip()
    {
        return @"Void Camera.CopyFrom(Camera other)

Makes this camera's settings match other camera.

other
";
    }
}
}

/*
 * Sets whether a camera's rendering is forced into a RenderTexture. Execute requires the Camera
 * socket and reads a Boolean from its own socket when that socket is active. It then writes the
 * value to forceIntoRenderTexture and runs the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(Boolean))]
[GlyphNodeAttribute("Camera/ForceIntoRenderTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ForceIntoRenderTexture_Set")]
public class GlyphCameraForceIntoRenderTexture : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // An unwired Boolean socket keeps the last stored local_forceIntoRenderTexture. On a first
        // run that is false, so the node switches the flag off rather than leaving the camera as
        // it was.
        if (this.forceIntoRenderTextureSocket.isItemActive)
        {
            this.local_forceIntoRenderTexture = this.forceIntoRenderTextureSocket.GetData<System.Boolean>();
        }
    
        _refTarget.forceIntoRenderTexture = local_forceIntoRenderTexture;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public System.Boolean local_forceIntoRenderTexture;
    [GlyphDataSocketAttribute( typeof(Boolean), true, "forceIntoRenderTexture", "local_forceIntoRenderTexture", false, true, false)]
    public GlyphDataSocket forceIntoRenderTextureSocket = null;

    public override string GetTooltip()
    {
        return @"forceIntoRenderTexture

Should camera rendering be forced into a RenderTexture.

";
    }
}
}

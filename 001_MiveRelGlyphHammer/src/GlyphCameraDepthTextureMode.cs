/*
 * Sets how a camera generates a depth texture. Execute requires the Camera socket and reads a
 * DepthTextureMode from its own socket when that socket is active. It then writes the mode to the
 * camera's depthTextureMode and runs the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(UnityEngine.DepthTextureMode))]
[GlyphNodeAttribute("Camera/DepthTextureMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DepthTextureMode_Set")]
public class GlyphCameraDepthTextureMode : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // If the mode socket is inactive, local_depthTextureMode keeps its previous value. Before
        // any input it is the enum's zero value, DepthTextureMode.None.
        if (this.depthTextureModeSocket.isItemActive)
        {
            this.local_depthTextureMode = this.depthTextureModeSocket.GetData<UnityEngine.DepthTextureMode>();
        }
    
        // The mode is assigned whole, so it replaces the camera's current flags rather than being
        // combined with them.
        _refTarget.depthTextureMode = local_depthTextureMode;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public UnityEngine.DepthTextureMode local_depthTextureMode;
    [GlyphDataSocketAttribute( typeof(UnityEngine.DepthTextureMode), true, "depthTextureMode", "local_depthTextureMode", false, true, false)]
    public GlyphDataSocket depthTextureModeSocket = null;

    public override string GetTooltip()
    {
        return @"depthTextureMode

How and if camera generates a depth texture.

";
    }
}
}

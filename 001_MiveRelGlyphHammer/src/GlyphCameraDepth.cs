/*
 * Sets a camera's depth, its place in the rendering order. Execute demands an active Camera socket
 * and takes a float from the depth socket when that socket is active. It then assigns the value
 * and continues through the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(float))]
[GlyphNodeAttribute("Camera/Depth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Depth_Set")]
public class GlyphCameraDepth : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // An inactive depth socket reuses the last stored local_depth, which starts at 0f. For
        // example, a second run with the socket unwired re-applies the first run's value.
        if (this.depthSocket.isItemActive)
        {
            this.local_depth = this.depthSocket.GetData<System.Single>();
        }
    
        _refTarget.depth = local_depth;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public System.Single local_depth;
    [GlyphDataSocketAttribute( typeof(float), true, "depth", "local_depth", false, true, false)]
    public GlyphDataSocket depthSocket = null;

    public override string GetTooltip()
    {
        return @"depth

Camera's depth in the camera rendering order.

";
    }
}
}

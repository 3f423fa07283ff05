/*
 * Writes an integer layer mask to a camera's cullingMask. Execute requires an active Camera socket
 * and takes the mask from the cullingMask socket when that socket is active. It then assigns the
 * mask and continues through the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(Int32))]
[GlyphNodeAttribute("Camera/CullingMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingMask_Set")]
public class GlyphCameraCullingMask : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // An inactive mask socket keeps the last stored local_cullingMask, which starts at 0, so
        // an unwired first run sets the mask to 0.
        if (this.cullingMaskSocket.isItemActive)
        {
            this.local_cullingMask = this.cullingMaskSocket.GetData<System.Int32>();
        }
    
        _refTarget.cullingMask = local_cullingMask;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public System.Int32 local_cullingMask;
    /// <summary>
    /// The attribute's second string is the name of the local_cullingMask field.
    /// </summary>
    [GlyphDataSocketAttribute( typeof(Int32), true, "cullingMask", "local_cullingMask", false, true, false)]
    public GlyphDataSocket cullingMaskSocket = null;

    public override string GetTooltip()
    {
        return @"cullingMask

This is used to render parts of the scene selectively.

";
    }
}
}

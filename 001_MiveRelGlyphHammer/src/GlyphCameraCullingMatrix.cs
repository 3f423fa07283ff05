/*
 * Assigns a Matrix4x4 to a camera's cullingMatrix. Execute checks for an active Camera socket and
 * takes the matrix from the cullingMatrix socket if that socket is active. It then writes the
 * matrix to the camera and runs the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(UnityEngine.Matrix4x4))]
[GlyphNodeAttribute("Camera/CullingMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingMatrix_Set")]
public class GlyphCameraCullingMatrix : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // If the matrix socket is inactive, the last stored local_cullingMatrix is used. Before
        // any value arrives that is default(Matrix4x4), whose sixteen elements are all zero, not
        // the identity.
        if (this.cullingMatrixSocket.isItemActive)
        {
            this.local_cullingMatrix = this.cullingMatrixSocket.GetData<UnityEngine.Matrix4x4>();
        }
    
        _refTarget.cullingMatrix = local_cullingMatrix;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public UnityEngine.Matrix4x4 local_cullingMatrix;
    [GlyphDataSocketAttribute( typeof(UnityEngine.Matrix4x4), true, "cullingMatrix", null, false, true, false)]
    public GlyphDataSocket cullingMatrixSocket = null;

    public override string GetTooltip()
    {
        return @"cullingMatrix

Sets a custom matrix for the camera to use for all culling queries.

";
    }
}
}

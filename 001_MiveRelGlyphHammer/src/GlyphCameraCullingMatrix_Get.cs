/*
 * Reads a camera's cullingMatrix and offers it on a Matrix4x4 plug. cullingMatrix_GetData is the
 * method the plug attribute names. It fetches the camera from the Camera socket on every call and
 * returns the matrix boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(UnityEngine.Matrix4x4))]
[GlyphNodeAttribute("Camera/CullingMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CullingMatrix_Get")]
public class GlyphCameraCullingMatrix_Get : GlyphNoOp
{
    public System.Object cullingMatrix_GetData()
    {
        // An inactive Camera socket makes the read throw GlyphInvalidDataException rather than
        // yield a matrix.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.cullingMatrix;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(UnityEngine.Matrix4x4), "cullingMatrix_GetData", true, "cullingMatrix", false, false)]
    public GlyphDataPlug cullingMatrixPlug;

    public override string GetTooltip()
    {
        return @"cullingMatrix

Sets a custom matrix for the camera to use for all culling queries.

";
    }
}
}

/*
 * Returns a camera's field of view in degrees as a float. fieldOfView_GetData is the method the
 * plug attribute names. It re-reads the Camera socket on each call, caches the camera in
 * _refTarget and returns the value boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute("Camera/FieldOfView", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FieldOfView_Get")]
public class GlyphCameraFieldOfView_Get : GlyphNoOp
{
    public System.Object fieldOfView_GetData()
    {
        // An inactive Camera socket throws GlyphInvalidDataException before the camera is touched.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.fieldOfView;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(float), "fieldOfView_GetData", true, "fieldOfView", false, false)]
    public GlyphDataPlug fieldOfViewPlug;

    public override string GetTooltip()
    {
        return @"fieldOfView

The field of view of the camera in degrees.

";
    }
}
}

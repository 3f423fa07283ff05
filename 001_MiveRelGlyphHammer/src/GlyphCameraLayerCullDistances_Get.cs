/*
 * Reads a camera's per-layer culling distances and offers them as a float array through an
 * array-connector plug. layerCullDistances_GetData, named by the plug attribute, refetches the
 * camera from the Camera socket on each call. It returns the array it receives from the camera.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute("Camera/LayerCullDistances", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayerCullDistances_Get")]
public class GlyphCameraLayerCullDistances_Get : GlyphNoOp
{
    public System.Object layerCullDistances_GetData()
    {
        // An inactive Camera socket throws GlyphInvalidDataException rather than returning an
        // empty array.
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        return _refTarget.layerCullDistances;
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    [GlyphDataPlug(typeof(float), "layerCullDistances_GetData", true, "layerCullDistances", false, false, isArrayConnector = true)]
    public GlyphDataPlug layerCullDistancesPlug;

    public override string GetTooltip()
    {
        return @"layerCullDistances

Per-layer culling distances.

";
    }
}
}

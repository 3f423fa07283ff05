/*
 * Assigns per-layer culling distances to a camera. Execute demands an active Camera socket and
 * reads a float array through the array-connector layerCullDistances socket when that socket is
 * active. It then assigns the array to the camera's layerCullDistances and runs the base
 * GlyphOp.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(typeof(Camera), typeof(float))]
[GlyphNodeAttribute("Camera/LayerCullDistances", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayerCullDistances_Set")]
public class GlyphCameraLayerCullDistances : GlyphOp
{
    public override GlyphExecutionPlug[] Execute(System.Object addl = null)
    {
        if (!this._refTargetSocket.isItemActive)
        {
            throw new GlyphInvalidDataException(this._refTargetSocket);
        }
        _refTarget = this._refTargetSocket.GetData<UnityEngine.Camera>();
        // An inactive array socket leaves local_layerCullDistances as the array from an earlier
        // run, or null before any value has arrived. That array is handed to the camera as is.
        if (this.layerCullDistancesSocket.isItemActive)
        {
            this.local_layerCullDistances = this.layerCullDistancesSocket.GetData<System.Single[]>();
        }
    
        _refTarget.layerCullDistances = local_layerCullDistances;
        
        return base.Execute(addl);
    }

    public UnityEngine.Camera _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Camera), true, "Camera", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket = null;
    public System.Single[] local_layerCullDistances;
    [GlyphDataSocketAttribute( typeof(float[]), true, "layerCullDistances", null, false, true, false, isArrayConnector = true)]
    public GlyphDataSocket layerCullDistancesSocket = null;

    public override string GetTooltip()
    {
        return @"layerCullDistances

Per-layer culling distances.

";
    }
}
}

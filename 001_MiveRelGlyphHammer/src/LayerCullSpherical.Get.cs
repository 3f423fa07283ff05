/*
 * Exposes a Camera's layerCullSpherical flag to the glyph graph as two nodes. The getter's data
 * plug pulls the flag from the Camera on its priority socket. The setter writes a bool to that
 * Camera when executed. Both nodes resolve the Camera first and throw GlyphInvalidDataException
 * when its socket is inactive, and the setter only then hands control on through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/LayerCullSpherical",
        100, 100,functionSignature="LayerCullSpherical_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphCameraLayerCullSpherical_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds the Camera last read from the socket. It is overwritten on every call and is never
        /// used as a fallback when the socket goes inactive.
        /// </summary>
        public Camera _refTarget;
        [GlyphDataPlug(typeof(bool),nameof(layerCullSpherical_GetData), label: "layerCullSpherical")]
        public GlyphDataPlug layerCullSphericalPlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object layerCullSpherical_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            // The bool is boxed because data plugs return object.
            return _refTarget.layerCullSpherical;
        }
        public override string GetTooltip() =>
            @"layerCullSpherical

How to perform per-layer culling for a Camera.

";
    }
    [GlyphNode(
        @"Camera/LayerCullSpherical",
        100, 100,functionSignature="LayerCullSpherical_Set")]
    [GlyphSupportsPlug(typeof(Camera),typeof(bool))]
    public class GlyphCameraLayerCullSpherical : GlyphOp
    {
        public Camera _refTarget;
        public bool local_layerCullSpherical;
        [GlyphDataSocket(
            typeof(bool),
            true, "layerCullSpherical", nameof(local_layerCullSpherical),
            false, true, false)]
        public GlyphDataSocket layerCullSphericalSocket;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket); _refTarget = _refTargetSocket.GetData<Camera>();
            // If the value socket is inactive, the stored local_layerCullSpherical is reused. On a
            // node that never received a value this is false, so executing it clears the flag on
            // the Camera.
            if (layerCullSphericalSocket.isItemActive) local_layerCullSpherical = layerCullSphericalSocket.GetData<bool>();

            _refTarget.layerCullSpherical = local_layerCullSpherical;

            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"layerCullSpherical

How to perform per-layer culling for a Camera.

";
    }
}

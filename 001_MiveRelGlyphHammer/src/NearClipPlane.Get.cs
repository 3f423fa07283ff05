/*
 * Reads and writes a Camera's near clipping distance from the glyph graph. The getter node fetches
 * the Camera from its priority socket on each data request and returns the float boxed as object.
 * The setter node does the same lookup inside Execute, writes the value, then continues through
 * base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/NearClipPlane",
        100, 100,functionSignature="NearClipPlane_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphCameraNearClipPlane_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(float),nameof(nearClipPlane_GetData), label: "nearClipPlane")]
        public GlyphDataPlug nearClipPlanePlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object nearClipPlane_GetData()
        {
            // With no Camera connected, pulling the plug throws instead of returning a default,
            // and the earlier _refTarget is not consulted.
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            return _refTarget.nearClipPlane;
        }
        public override string GetTooltip() =>
            @"nearClipPlane

The near clipping plane distance.

";
    }
    [GlyphNode(
        @"Camera/NearClipPlane",
        100, 100,functionSignature="NearClipPlane_Set")]
    [GlyphSupportsPlug(typeof(Camera),typeof(float))]
    public class GlyphCameraNearClipPlane : GlyphOp
    {
        public Camera _refTarget;
        public float local_nearClipPlane;
        [GlyphDataSocket(
            typeof(float),
            true, "nearClipPlane", nameof(local_nearClipPlane),
            false, true, false)]
        public GlyphDataSocket nearClipPlaneSocket;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket); _refTarget = _refTargetSocket.GetData<Camera>();
            // With the value socket inactive, the stored local_nearClipPlane is kept. On a fresh
            // node that is 0f, and 0f is written unchanged.
            if (nearClipPlaneSocket.isItemActive) local_nearClipPlane = nearClipPlaneSocket.GetData<float>();

            _refTarget.nearClipPlane = local_nearClipPlane;

            // Execution continues only after the Camera has been updated.
            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"nearClipPlane

The near clipping plane distance.

";
    }
}

/*
 * Gets and sets a Camera's orthographicSize, its half-height in world units in orthographic mode.
 * For example, a size of 5 gives a view 10 units tall. The getter resolves the Camera on each pull
 * and returns the float boxed. The setter resolves the Camera, optionally takes a new size from
 * its value socket, assigns it, then calls base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/OrthographicSize",
        100, 100,functionSignature="OrthographicSize_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphCameraOrthographicSize_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(float),nameof(orthographicSize_GetData), label: "orthographicSize")]
        public GlyphDataPlug orthographicSizePlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object orthographicSize_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            // The value is returned regardless of whether the camera is currently orthographic.
            return _refTarget.orthographicSize;
        }
        public override string GetTooltip() =>
            @"orthographicSize

Camera's half-size when in orthographic mode.

";
    }
    [GlyphNode(
        @"Camera/OrthographicSize",
        100, 100,functionSignature="OrthographicSize_Set")]
    [GlyphSupportsPlug(typeof(Camera),typeof(float))]
    public class GlyphCameraOrthographicSize : GlyphOp
    {
        public Camera _refTarget;
        /// <summary>
        /// Starts at 0f and keeps the last size received from the socket.
        /// </summary>
        public float local_orthographicSize;
        [GlyphDataSocket(
            typeof(float),
            true, "orthographicSize", nameof(local_orthographicSize),
            false, true, false)]
        public GlyphDataSocket orthographicSizeSocket;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket); _refTarget = _refTargetSocket.GetData<Camera>();
            // With the value socket inactive, the stored size is written. A never-fed node
            // therefore sets the size to 0.
            if (orthographicSizeSocket.isItemActive) local_orthographicSize = orthographicSizeSocket.GetData<float>();

            _refTarget.orthographicSize = local_orthographicSize;

            // Control moves on only after the size is assigned.
            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"orthographicSize

Camera's half-size when in orthographic mode.

";
    }
}

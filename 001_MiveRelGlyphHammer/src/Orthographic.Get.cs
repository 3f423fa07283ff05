/*
 * Switches a Camera between orthographic and perspective projection, or reads which one it uses.
 * The getter pulls the Camera from its priority socket and returns the bool boxed. The setter does
 * the same lookup during Execute, assigns the stored or incoming bool, then continues via
 * base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/Orthographic",
        100, 100,functionSignature="Orthographic_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphCameraOrthographic_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(bool),nameof(orthographic_GetData), label: "orthographic")]
        public GlyphDataPlug orthographicPlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object orthographic_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            // The Camera is fetched again on every pull, so rewiring the socket takes effect
            // immediately.
            _refTarget = _refTargetSocket.GetData<Camera>();

            return _refTarget.orthographic;
        }
        public override string GetTooltip() =>
            @"orthographic

Is the camera orthographic (true) or perspective (false)?

";
    }
    [GlyphNode(
        @"Camera/Orthographic",
        100, 100,functionSignature="Orthographic_Set")]
    [GlyphSupportsPlug(typeof(Camera),typeof(bool))]
    public class GlyphCameraOrthographic : GlyphOp
    {
        public Camera _refTarget;
        /// <summary>
        /// False on a fresh node, so executing without a connected value makes the camera
        /// perspective.
        /// </summary>
        public bool local_orthographic;
        [GlyphDataSocket(
            typeof(bool),
            true, "orthographic", nameof(local_orthographic),
            false, true, false)]
        public GlyphDataSocket orthographicSocket;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket); _refTarget = _refTargetSocket.GetData<Camera>();
            // An active socket overwrites the stored flag, and the new value persists for later
            // executions that have no input.
            if (orthographicSocket.isItemActive) local_orthographic = orthographicSocket.GetData<bool>();

            _refTarget.orthographic = local_orthographic;

            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"orthographic

Is the camera orthographic (true) or perspective (false)?

";
    }
}

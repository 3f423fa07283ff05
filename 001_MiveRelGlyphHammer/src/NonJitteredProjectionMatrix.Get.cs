/*
 * Bridges a Camera's nonJitteredProjectionMatrix to the glyph graph. A getter node returns the
 * Matrix4x4 boxed as object, and a setter node assigns it during execution. Both resolve the
 * Camera from a priority socket first and throw GlyphInvalidDataException when it is inactive, so
 * the value socket is only consulted once a Camera is known.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/NonJitteredProjectionMatrix",
        100, 100,functionSignature="NonJitteredProjectionMatrix_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(Matrix4x4))]
    public class GlyphCameraNonJitteredProjectionMatrix_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(Matrix4x4),nameof(nonJitteredProjectionMatrix_GetData), label: "nonJitteredProjectionMatrix")]
        public GlyphDataPlug nonJitteredProjectionMatrixPlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object nonJitteredProjectionMatrix_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            return _refTarget.nonJitteredProjectionMatrix;
        }
        public override string GetTooltip() =>
            @"nonJitteredProjectionMatrix

Get or set the raw projection matrix with no camera offset (no jittering).

";
    }
    [GlyphNode(
        @"Camera/NonJitteredProjectionMatrix",
        100, 100,functionSignature="NonJitteredProjectionMatrix_Set")]
    [GlyphSupportsPlug(typeof(Camera),typeof(Matrix4x4))]
    public class GlyphCameraNonJitteredProjectionMatrix : GlyphOp
    {
        public Camera _refTarget;
        /// <summary>
        /// Starts as default(Matrix4x4), with all sixteen elements zero rather than the identity.
        /// After that it keeps the last matrix received.
        /// </summary>
        public Matrix4x4 local_nonJitteredProjectionMatrix;
        [GlyphDataSocket(
            typeof(Matrix4x4),
            true, "nonJitteredProjectionMatrix", null,
            false, true, false)]
        public GlyphDataSocket nonJitteredProjectionMatrixSocket;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket); _refTarget = _refTargetSocket.GetData<Camera>();
            // When no matrix is connected, the field's current value is assigned, so a node that
            // never received one writes the zero matrix.
            if (nonJitteredProjectionMatrixSocket.isItemActive) local_nonJitteredProjectionMatrix = nonJitteredProjectionMatrixSocket.GetData<Matrix4x4>();

            _refTarget.nonJitteredProjectionMatrix = local_nonJitteredProjectionMatrix;

            // Control passes to base.Execute only after the assignment, so the nodes that follow
            // run with the new matrix already on the Camera.
            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"nonJitteredProjectionMatrix

Get or set the raw projection matrix with no camera offset (no jittering).

";
    }
}

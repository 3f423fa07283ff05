/*
 * Gets and sets a Camera's opaqueSortMode, whose enum comes from UnityEngine.Rendering. The getter
 * resolves the Camera from its priority socket on each pull and returns the mode boxed as object.
 * The setter resolves the Camera, optionally refreshes the mode from its value socket, writes it,
 * and then passes control on through base.Execute.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/OpaqueSortMode",
        100, 100,functionSignature="OpaqueSortMode_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(OpaqueSortMode))]
    public class GlyphCameraOpaqueSortMode_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(OpaqueSortMode),nameof(opaqueSortMode_GetData), label: "opaqueSortMode")]
        public GlyphDataPlug opaqueSortModePlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object opaqueSortMode_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            // The enum value is boxed, so consumers must unbox it as OpaqueSortMode.
            return _refTarget.opaqueSortMode;
        }
        public override string GetTooltip() =>
            @"opaqueSortMode

Opaque object sorting mode.

";
    }
    [GlyphNode(
        @"Camera/OpaqueSortMode",
        100, 100,functionSignature="OpaqueSortMode_Set")]
    [GlyphSupportsPlug(typeof(Camera),typeof(OpaqueSortMode))]
    public class GlyphCameraOpaqueSortMode : GlyphOp
    {
        public Camera _refTarget;
        /// <summary>
        /// Defaults to the enum's zero value, OpaqueSortMode.Default, and otherwise holds the last
        /// mode received.
        /// </summary>
        public OpaqueSortMode local_opaqueSortMode;
        [GlyphDataSocket(
            typeof(OpaqueSortMode),
            true, "opaqueSortMode", nameof(local_opaqueSortMode),
            false, true, false)]
        public GlyphDataSocket opaqueSortModeSocket;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket); _refTarget = _refTargetSocket.GetData<Camera>();
            // Without an active value socket the stored mode is written again. On a new node that
            // resets the Camera to OpaqueSortMode.Default.
            if (opaqueSortModeSocket.isItemActive) local_opaqueSortMode = opaqueSortModeSocket.GetData<OpaqueSortMode>();

            _refTarget.opaqueSortMode = local_opaqueSortMode;

            // The mode is already applied when the next node runs.
            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"opaqueSortMode

Opaque object sorting mode.

";
    }
}

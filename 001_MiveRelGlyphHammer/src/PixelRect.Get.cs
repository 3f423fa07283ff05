/*
 * Reads and writes the screen rectangle, in pixels, where a Camera renders. The getter resolves
 * the Camera from its priority socket per pull and returns the Rect boxed as object. The setter
 * resolves the Camera inside Execute, optionally refreshes the Rect from its value socket, assigns
 * it, then continues through base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/PixelRect",
        100, 100,functionSignature="PixelRect_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(Rect))]
    public class GlyphCameraPixelRect_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(Rect),nameof(pixelRect_GetData), label: "pixelRect")]
        public GlyphDataPlug pixelRectPlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object pixelRect_GetData()
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            return _refTarget.pixelRect;
        }
        public override string GetTooltip() =>
            @"pixelRect

Where on the screen is the camera rendered in pixel coordinates.

";
    }
    [GlyphNode(
        @"Camera/PixelRect",
        100, 100,functionSignature="PixelRect_Set")]
    [GlyphSupportsPlug(typeof(Camera),typeof(Rect))]
    public class GlyphCameraPixelRect : GlyphOp
    {
        public Camera _refTarget;
        /// <summary>
        /// Defaults to a Rect of (0, 0, 0, 0) and afterwards holds the last rectangle received.
        /// </summary>
        public Rect local_pixelRect;
        [GlyphDataSocket(
            typeof(Rect),
            true, "pixelRect", null,
            false, true, false)]
        public GlyphDataSocket pixelRectSocket;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket); _refTarget = _refTargetSocket.GetData<Camera>();
            // An inactive value socket leaves the stored Rect in use. On a fresh node that is the
            // empty rectangle at the origin.
            if (pixelRectSocket.isItemActive) local_pixelRect = pixelRectSocket.GetData<Rect>();

            // The Rect is written before base.Execute, so the next node sees the Camera with the
            // new rectangle already applied.
            _refTarget.pixelRect = local_pixelRect;

            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"pixelRect

Where on the screen is the camera rendered in pixel coordinates.

";
    }
}

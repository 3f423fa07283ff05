/*
 * Exposes the static Camera.onPostRender delegate as graph nodes. A getter returns the current
 * delegate with no inputs, and a setter replaces it when executed. Neither node takes a Camera,
 * because the delegate is a static member shared by every camera.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/OnPostRender",
        100, 100,functionSignature="OnPostRender_Get")]
    [GlyphSupportsSocket(typeof(Camera.CameraCallback))]
    public class GlyphCameraOnPostRender_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Camera.CameraCallback),nameof(onPostRender_GetData), label: "onPostRender")]
        public GlyphDataPlug onPostRenderPlug;
        public object onPostRender_GetData()
        {
            

            // Returns null when no handler is attached.
            return Camera.onPostRender;
        }
        public override string GetTooltip() =>
            @"onPostRender

Event that is fired after any camera finishes rendering.

";
    }
    [GlyphNode(
        @"Camera/OnPostRender",
        100, 100,functionSignature="OnPostRender_Set")]
    [GlyphSupportsPlug(typeof(Camera.CameraCallback))]
    public class GlyphCameraOnPostRender : GlyphOp
    {
        public Camera.CameraCallback local_onPostRender;
        [GlyphDataSocket(
            typeof(Camera.CameraCallback),
            true, "onPostRender", null,
            false, true, false)]
        public GlyphDataSocket onPostRenderSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (onPostRenderSocket.isItemActive) local_onPostRender = onPostRenderSocket.GetData<Camera.CameraCallback>();

            // Plain assignment replaces every handler already attached rather than adding one. If
            // local_onPostRender is still null, all handlers are removed.
            Camera.onPostRender = local_onPostRender;

            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"onPostRender

Event that is fired after any camera finishes rendering.

";
    }
}

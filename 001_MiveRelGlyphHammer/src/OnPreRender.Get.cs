/*
 * Reads and replaces the static Camera.onPreRender callback through two graph nodes. The getter
 * hands out the current delegate with no inputs. The setter, on execution, assigns its stored or
 * freshly received delegate and then continues via base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/OnPreRender",
        100, 100,functionSignature="OnPreRender_Get")]
    [GlyphSupportsSocket(typeof(Camera.CameraCallback))]
    public class GlyphCameraOnPreRender_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Camera.CameraCallback),nameof(onPreRender_GetData), label: "onPreRender")]
        public GlyphDataPlug onPreRenderPlug;
        public object onPreRender_GetData()
        {
            

            // Yields null while nothing is subscribed.
            return Camera.onPreRender;
        }
        public override string GetTooltip() =>
            @"onPreRender

Event that is fired before any camera starts rendering.

";
    }
    [GlyphNode(
        @"Camera/OnPreRender",
        100, 100,functionSignature="OnPreRender_Set")]
    [GlyphSupportsPlug(typeof(Camera.CameraCallback))]
    public class GlyphCameraOnPreRender : GlyphOp
    {
        public Camera.CameraCallback local_onPreRender;
        [GlyphDataSocket(
            typeof(Camera.CameraCallback),
            true, "onPreRender", null,
            false, true, false)]
        public GlyphDataSocket onPreRenderSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Only an active socket refreshes local_onPreRender; otherwise the last delegate
            // received, or null, is used.
            if (onPreRenderSocket.isItemActive) local_onPreRender = onPreRenderSocket.GetData<Camera.CameraCallback>();

            // This is assignment, not +=, so existing handlers are discarded, and a null value
            // leaves none attached.
            Camera.onPreRender = local_onPreRender;

            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"onPreRender

Event that is fired before any camera starts rendering.

";
    }
}

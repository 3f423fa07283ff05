/*
 * Reads and replaces the static Camera.onPreCull callback from the graph. The getter has no
 * sockets and returns the delegate as it stands. The setter assigns whatever delegate it holds
 * when executed, and needs no Camera input because the member is static.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/OnPreCull",
        100, 100,functionSignature="OnPreCull_Get")]
    [GlyphSupportsSocket(typeof(Camera.CameraCallback))]
    public class GlyphCameraOnPreCull_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(Camera.CameraCallback),nameof(onPreCull_GetData), label: "onPreCull")]
        public GlyphDataPlug onPreCullPlug;
        public object onPreCull_GetData()
        {
            

            return Camera.onPreCull;
        }
        public override string GetTooltip() =>
            @"onPreCull

Event that is fired before any camera starts culling.

";
    }
    [GlyphNode(
        @"Camera/OnPreCull",
        100, 100,functionSignature="OnPreCull_Set")]
    [GlyphSupportsPlug(typeof(Camera.CameraCallback))]
    public class GlyphCameraOnPreCull : GlyphOp
    {
        public Camera.CameraCallback local_onPreCull;
        [GlyphDataSocket(
            typeof(Camera.CameraCallback),
            true, "onPreCull", null,
            false, true, false)]
        public GlyphDataSocket onPreCullSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket leaves the previously received delegate in place, which is null
            // until one arrives.
            if (onPreCullSocket.isItemActive) local_onPreCull = onPreCullSocket.GetData<Camera.CameraCallback>();

            // Assignment overwrites the whole invocation list, so handlers subscribed elsewhere
            // are dropped, and a null value unsubscribes everything.
            Camera.onPreCull = local_onPreCull;

            return base.Execute(addl);
        }
        public override string GetTooltip() =>
            @"onPreCull

Event that is fired before any camera starts culling.

";
    }
}

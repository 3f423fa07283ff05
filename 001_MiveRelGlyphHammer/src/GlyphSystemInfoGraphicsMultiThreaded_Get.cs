/*
 * Reports through a bool data output whether the graphics device renders multi-threaded, as read
 * from SystemInfo.graphicsMultiThreaded. The plug names graphicsMultiThreaded_GetData as its
 * getter, which reads the flag on every call and returns it boxed as object.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(bool))]
    [GlyphNode("SystemInfo/GraphicsMultiThreaded", 100, 100, functionSignature = "GraphicsMultiThreaded_Get")]
    public class GlyphSystemInfoGraphicsMultiThreaded_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(bool), "graphicsMultiThreaded_GetData", true, "graphicsMultiThreaded", false, false)]
        public GlyphDataPlug graphicsMultiThreadedPlug;

        public object graphicsMultiThreaded_GetData()
        {
            return SystemInfo.graphicsMultiThreaded;
        }

        public override string GetTooltip()
        {
            string customTooltip = "graphicsMultiThreaded\r\n\r\nIs graphics device using multi-threaded rendering (Read Only)?\r\n\r\n";
            return customTooltip;
        }

    }
}

/*
 * Outputs the horizontal rendering resolution of the Display on the socket. The value is queried
 * when the getter runs, not when the node executes.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(Display) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(int) })]
    [GlyphNode("Display/RenderingWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderingWidth_Get")]
    public class GlyphDisplayRenderingWidth_Get : GlyphNoOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(int), "renderingWidth_GetData", true, "renderingWidth", false, false)]
        public GlyphDataPlug renderingWidthPlug;

        public object renderingWidth_GetData () {
            // A missing display raises GlyphInvalidDataException; the getter never falls back to a
            // default width.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // _refTarget is reassigned on every call, so it holds the last display read, not one
            // fixed at setup.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            return _refTarget.renderingWidth;
        }

        public override string GetTooltip () {
            return "renderingWidth\r\n\r\nHorizontal resolution that the display is rendering at.\r\n\r\n";
        }

    }
}

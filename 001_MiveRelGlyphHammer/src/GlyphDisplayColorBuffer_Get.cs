/*
 * Outputs the color RenderBuffer of a Display given on the node's socket. Nothing happens on
 * execution; the display is fetched and its colorBuffer returned each time the getter runs.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(Display) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(global::UnityEngine.RenderBuffer) })]
    [GlyphNode("Display/ColorBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorBuffer_Get")]
    public class GlyphDisplayColorBuffer_Get : GlyphNoOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(global::UnityEngine.RenderBuffer), "colorBuffer_GetData", true, "colorBuffer", false, false)]
        public GlyphDataPlug colorBufferPlug;

        public object colorBuffer_GetData () {
            // Throws GlyphInvalidDataException when the display socket has no active item; no
            // default display is substituted.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            // The RenderBuffer is returned boxed as object, matching the plug's declared type.
            return _refTarget.colorBuffer;
        }

        public override string GetTooltip () {
            return "colorBuffer\r\n\r\nColor RenderBuffer.\r\n\r\n";
        }

    }
}

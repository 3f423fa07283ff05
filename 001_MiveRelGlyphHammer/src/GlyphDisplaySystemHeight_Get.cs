/*
 * Outputs a Display's native vertical resolution as an int. The display is read from the socket
 * and queried each time the getter runs, and there is no execution step.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(Display) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(int) })]
    [GlyphNode("Display/SystemHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SystemHeight_Get")]
    public class GlyphDisplaySystemHeight_Get : GlyphNoOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(int), "systemHeight_GetData", true, "systemHeight", false, false)]
        public GlyphDataPlug systemHeightPlug;

        public object systemHeight_GetData () {
            // Throws GlyphInvalidDataException instead of producing a height when the socket has
            // no active item.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // The display is stored in _refTarget on each read before systemHeight is taken from
            // it.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            return _refTarget.systemHeight;
        }

        public override string GetTooltip () {
            return "systemHeight\r\n\r\nVertical native display resolution.\r\n\r\n";
        }

    }
}

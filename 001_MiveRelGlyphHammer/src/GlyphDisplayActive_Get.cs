/*
 * Outputs whether a Display is active. The display is read from its socket only when the active
 * plug's getter is called, and the node has no execution step.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(Display) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNode("Display/Active", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Active_Get")]
    public class GlyphDisplayActive_Get : GlyphNoOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(bool), "active_GetData", true, "active", false, false)]
        public GlyphDataPlug activePlug;

        public object active_GetData () {
            // An inactive display socket makes the getter throw GlyphInvalidDataException instead
            // of returning a value.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // Each read stores the display in _refTarget before querying it, so the field reflects
            // the last read.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            return _refTarget.active;
        }

        public override string GetTooltip () {
            return "active\r\n\r\nGets the state of the display and returns true if the display is active and false if otherwise.\r\n\r\n";
        }

    }
}

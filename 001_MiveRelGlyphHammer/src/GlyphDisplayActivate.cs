/*
 * Activates a Display supplied through the node's display socket when the node executes, then
 * hands control to base.Execute. The display socket is required, and the node has no fallback
 * target.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(Display) })]
    [GlyphNode("Display/Activate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Activate ()")]
    public class GlyphDisplayActivate : GlyphOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // An inactive display socket throws GlyphInvalidDataException, so neither Activate nor
            // base.Execute runs.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // _refTarget is overwritten on each run and holds the last display used.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            _refTarget.Activate();
            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return "Void Display.Activate()\r\n\r\nActivate an external display. Eg. Secondary Monitors connected to the System.\r\n\r\n";
        }

    }
}

/*
 * Outputs a Display's native horizontal resolution. The display socket is consulted only when the
 * getter is called, and executing the node does nothing here.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(Display) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(int) })]
    [GlyphNode("Display/SystemWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SystemWidth_Get")]
    public class GlyphDisplaySystemWidth_Get : GlyphNoOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(int), "systemWidth_GetData", true, "systemWidth", false, false)]
        public GlyphDataPlug systemWidthPlug;

        public object systemWidth_GetData () {
            // If the display socket is inactive, the getter throws GlyphInvalidDataException and
            // no width is produced.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            // Refreshed on each call, so _refTarget holds the display behind the latest
            // systemWidth read.
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            return _refTarget.systemWidth;
        }

        public override string GetTooltip () {
            return "systemWidth\r\n\r\nHorizontal native display resolution.\r\n\r\n";
        }

    }
}

/*
 * Outputs the static Display.displays array, reading it on each getter call. The node has no
 * execution step.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsSocket(new System.Type[] { typeof(global::UnityEngine.Display) })]
    [GlyphNode("Display/Displays", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Displays_Get")]
    public class GlyphDisplayDisplays_Get : GlyphNoOp {
        // The declared type is Display, and isArrayConnector marks that the getter returns a
        // Display array.
        [GlyphDataPlugAttribute(typeof(global::UnityEngine.Display), "displays_GetData", true, "displays", false, false, isArrayConnector = true)]
        public GlyphDataPlug displaysPlug;

        public object displays_GetData () {
            return UnityEngine.Display.displays;
        }

        public override string GetTooltip () {
            return "displays\r\n\r\nThe list of currently connected Displays. Contains at least one (main) display.\r\n\r\n";
        }

    }
}

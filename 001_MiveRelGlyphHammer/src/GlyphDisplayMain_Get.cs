/*
 * Outputs Display.main, read each time main_GetData runs. The node takes no inputs and has no
 * execution step.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsSocket(new System.Type[] { typeof(Display) })]
    [GlyphNode("Display/Main", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Main_Get")]
    public class GlyphDisplayMain_Get : GlyphNoOp {
        // The getter name string must stay in step with main_GetData.
        [GlyphDataPlugAttribute(typeof(global::UnityEngine.Display), "main_GetData", true, "main", false, false)]
        public GlyphDataPlug mainPlug;

        public object main_GetData () {
            return UnityEngine.Display.main;
        }

        public override string GetTooltip () {
            return "main\r\n\r\nMain Display.\r\n\r\n";
        }

    }
}

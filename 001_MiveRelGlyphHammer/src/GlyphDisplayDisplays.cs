/*
 * Assigns the static Display.displays array from the node's array socket when it executes, then
 * continues with base.Execute.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(global::UnityEngine.Display) })]
    [GlyphNode("Display/Displays", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Displays_Set")]
    public class GlyphDisplayDisplays : GlyphOp {
        public global::UnityEngine.Display[] local_displays;
        // The socket is declared as an array connector, matching the Display[] type read below.
        [GlyphDataSocketAttribute(typeof(global::UnityEngine.Display[]), true, "displays", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket displaysSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // If the socket is inactive, local_displays keeps the array from the last run, or null
            // if it was never set, and that array is what gets assigned.
            if (displaysSocket.isItemActive) {
                this.local_displays = displaysSocket.GetData<global::UnityEngine.Display[]>();
            }
            UnityEngine.Display.displays = this.local_displays;
            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return "displays\r\n\r\nThe list of currently connected Displays. Contains at least one (main) display.\r\n\r\n";
        }

    }
}

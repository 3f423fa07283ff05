/*
 * Calls SetParams on a Display with four int arguments when the node executes. The display must
 * arrive on its socket, or the node throws. Each int socket is read only when it has an active
 * item; an inactive one leaves its local_ field at the previous run's value, 0 at first. Then
 * SetParams runs, followed by base.Execute.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] {
            typeof(Display), 
            typeof(int), 
            typeof(int), 
            typeof(int), 
            typeof(int) })]
    [GlyphNode("Display/SetParams", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetParams (width, height, x, y)")]
    public class GlyphDisplaySetParams : GlyphOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Defaults to 0 and is kept between runs; the same holds for local_height, local_x and
        // local_y.
        public int local_width;
        [GlyphDataSocketAttribute(typeof(int), true, "width", "local_width", false, true, false)]
        public GlyphDataSocket widthSocket;
        public int local_height;
        [GlyphDataSocketAttribute(typeof(int), true, "height", "local_height", false, true, false)]
        public GlyphDataSocket heightSocket;
        public int local_x;
        [GlyphDataSocketAttribute(typeof(int), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;
        public int local_y;
        [GlyphDataSocketAttribute(typeof(int), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The check comes first, so a missing display throws before any int field changes.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            // Example: a first run with width 800 and height 600 active and the other two inactive
            // calls SetParams(800, 600, 0, 0). A second run in which only local_x's socket gives
            // 100 calls SetParams(800, 600, 100, 0).
            if (widthSocket.isItemActive) {
                this.local_width = widthSocket.GetData<int>();
            }
            if (heightSocket.isItemActive) {
                this.local_height = heightSocket.GetData<int>();
            }
            if (xSocket.isItemActive) {
                this.local_x = xSocket.GetData<int>();
            }
            if (ySocket.isItemActive) {
                this.local_y = ySocket.GetData<int>();
            }
            // The argument order follows the functionSignature string: width, height, then local_x
            // and local_y.
            _refTarget.SetParams(this.local_width, this.local_height, this.local_x, this.local_y);
            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return "Void Display.SetParams(Int width, Int height, Int x, Int y)\r\n\r\nSet rendering size and position on screen (Windows only).\r\n\r\nwidthChange Window Width (Windows Only).\r\nheightChange Window Height (Windows Only).\r\nxChange Window Position X (Windows Only).\r\nyChange Window Position Y (Windows Only).\r\n";
        }

    }
}

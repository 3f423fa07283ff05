/*
 * Activates a Display with a width, height and refresh rate taken from three int sockets when the
 * node executes. The display socket is required and is read fresh on each run. Each int socket is
 * read only if it has an active item; otherwise its local_ field keeps the previous run's value,
 * which starts at 0. All inputs are gathered first, then Display.Activate is called, then
 * base.Execute continues the flow.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] {
            typeof(Display), 
            typeof(int), 
            typeof(int), 
            typeof(int) })]
    [GlyphNode("Display/Activate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Activate (width, height, refreshRate)")]
    public class GlyphDisplayActivate_1 : GlyphOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Defaults to 0; while the socket is inactive, the earlier value carries over, and the
        // same holds for local_height and local_refreshRate.
        public int local_width;
        [GlyphDataSocketAttribute(typeof(int), true, "width", "local_width", false, true, false)]
        public GlyphDataSocket widthSocket;
        public int local_height;
        [GlyphDataSocketAttribute(typeof(int), true, "height", "local_height", false, true, false)]
        public GlyphDataSocket heightSocket;
        public int local_refreshRate;
        [GlyphDataSocketAttribute(typeof(int), true, "refreshRate", "local_refreshRate", false, true, false)]
        public GlyphDataSocket refreshRateSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // This check comes before any int socket is read, so a missing display throws without
            // touching the local_ fields.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            // Example: a first run with only width active and giving 1920 calls Activate(1920, 0,
            // 0). A later run that supplies only height 1080 calls Activate(1920, 1080, 0).
            if (widthSocket.isItemActive) {
                this.local_width = widthSocket.GetData<int>();
            }
            if (heightSocket.isItemActive) {
                this.local_height = heightSocket.GetData<int>();
            }
            if (refreshRateSocket.isItemActive) {
                this.local_refreshRate = refreshRateSocket.GetData<int>();
            }
            _refTarget.Activate(this.local_width, this.local_height, this.local_refreshRate);
            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return "Void Display.Activate(Int width, Int height, Int refreshRate)\r\n\r\nThis overloaded function available for Windows allows specifying desired Window Width, Height and Refresh Rate.\r\n\r\nwidthDesired Width of the Window (for Windows only. On Linux and Mac uses Screen Width).\r\nheightDesired Height of the Window (for Windows only. On Linux and Mac uses Screen Height).\r\nrefreshRateDesired Refresh Rate.\r\n";
        }

    }
}

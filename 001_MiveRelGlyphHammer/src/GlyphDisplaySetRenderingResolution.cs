/*
 * Sets a Display's rendering resolution from two int sockets when the node executes. The display
 * socket is required. Each int socket is read only if it is active; otherwise local_w or local_h
 * keeps its last value, which is 0 at first. The call is made before base.Execute.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] {
            typeof(Display), 
            typeof(int), 
            typeof(int) })]
    [GlyphNode("Display/SetRenderingResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetRenderingResolution (w, h)")]
    public class GlyphDisplaySetRenderingResolution : GlyphOp {
        public UnityEngine.Display _refTarget;
        [GlyphDataSocketAttribute(
            typeof(Display), true, "Display", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public int local_w;
        [GlyphDataSocketAttribute(typeof(int), true, "w", "local_w", false, true, false)]
        public GlyphDataSocket wSocket;
        public int local_h;
        [GlyphDataSocketAttribute(typeof(int), true, "h", "local_h", false, true, false)]
        public GlyphDataSocket hSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // Throws GlyphInvalidDataException before reading the int sockets when no display item
            // is active.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Display>();
            // Example: a first run with local_w's socket giving 1280 and the other socket inactive
            // calls SetRenderingResolution(1280, 0). Both values persist into later runs.
            if (wSocket.isItemActive) {
                this.local_w = wSocket.GetData<int>();
            }
            if (hSocket.isItemActive) {
                this.local_h = hSocket.GetData<int>();
            }
            _refTarget.SetRenderingResolution(this.local_w, this.local_h);
            return base.Execute(addl);
        }

        public override string GetTooltip () {
            return "Void Display.SetRenderingResolution(Int w, Int h)\r\n\r\nSets rendering resolution for the display.\r\n\r\nwRendering width in pixels.\r\nhRendering height in pixels.\r\n";
        }

    }
}

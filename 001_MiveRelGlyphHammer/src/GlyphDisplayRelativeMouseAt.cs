/*
 * Converts mouse coordinates through Display.RelativeMouseAt when the node executes and stores the
 * Vector3 result for the result plug. The input comes from its socket if that socket is active;
 * otherwise the last value held is used, starting at Vector3.zero. Downstream readers get the
 * stored result, so they see a new value only after Execute runs again.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;

    [GlyphSupportsPlug(new System.Type[] { typeof(global::UnityEngine.Vector3) })]
    [GlyphSupportsSocket(new System.Type[] { typeof(global::UnityEngine.Vector3) })]
    [GlyphNode("Display/RelativeMouseAt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RelativeMouseAt (inputMouseCoordinates)")]
    public class GlyphDisplayRelativeMouseAt : GlyphOp {
        public global::UnityEngine.Vector3 local_inputMouseCoordinates;
        [GlyphDataSocketAttribute(typeof(global::UnityEngine.Vector3), true, "inputMouseCoordinates", "local_inputMouseCoordinates", false, true, false)]
        public GlyphDataSocket inputMouseCoordinatesSocket;
        // Reads as Vector3.zero until the first Execute.
        public global::UnityEngine.Vector3 retValue;
        [GlyphDataPlugAttribute(typeof(global::UnityEngine.Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (inputMouseCoordinatesSocket.isItemActive) {
                this.local_inputMouseCoordinates = inputMouseCoordinatesSocket.GetData<global::UnityEngine.Vector3>();
            }
            // The result is computed before base.Execute, so nodes reached through the execution
            // flow already see the new value.
            this.retValue = UnityEngine.Display.RelativeMouseAt(this.local_inputMouseCoordinates);
            return base.Execute(addl);
        }
        
        public object ResultGetData () {
            return retValue;
        }
        
        public override string GetTooltip () {
            return "Vector3 Display.RelativeMouseAt(Vector3 inputMouseCoordinates)\r\n\r\nQuery relative mouse coordinates.\r\n\r\ninputMouseCoordinatesMouse Input Position as Coordinates.\r\n";
        }

    }
}

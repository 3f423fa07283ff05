/*
 * Asks iOS for a store review when the node executes and keeps the bool that the call returns in
 * retValue. Downstream nodes read that stored value through the result plug. The request runs
 * before base.Execute, so control moves on only after it returns.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;
    using UnityEngine.iOS;

    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNode("Device/RequestStoreReview", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RequestStoreReview ()")]
    public class GlyphDeviceRequestStoreReview : GlyphOp {
        // Holds the last result and reads as false until Execute has run once.
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            this.retValue = UnityEngine.iOS.Device.RequestStoreReview();
            return base.Execute(addl);
        }
        
        public object ResultGetData () {
            return retValue;
        }
        
        public override string GetTooltip () {
            return "Bool Device.RequestStoreReview()\r\n\r\nRequest App Store rating and review from the user.\r\n\r\nValue indicating whether the underlying API is available or not. False indicates that the iOS version isn\'t recent enough or that the StoreKit framework is not linked with the app.\r\n";
        }

    }
}

/*
 * Exposes the iOS advertising-tracking flag as a graph data output. There is no execution step;
 * the bool is read from UnityEngine.iOS.Device each time the plug's getter runs.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;
    using UnityEngine.iOS;

    [GlyphSupportsSocket(new System.Type[] { typeof(bool) })]
    [GlyphNode("Device/AdvertisingTrackingEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AdvertisingTrackingEnabled_Get")]
    public class GlyphDeviceAdvertisingTrackingEnabled_Get : GlyphNoOp {
        // The plug names its getter by the string advertisingTrackingEnabled_GetData, so renaming
        // that method means changing this string too.
        [GlyphDataPlugAttribute(typeof(bool), "advertisingTrackingEnabled_GetData", true, "advertisingTrackingEnabled", false, false)]
        public GlyphDataPlug advertisingTrackingEnabledPlug;

        public object advertisingTrackingEnabled_GetData () {
            return UnityEngine.iOS.Device.advertisingTrackingEnabled;
        }
        
        public override string GetTooltip () {
            return "advertisingTrackingEnabled\r\n\r\nIs advertising tracking enabled.\r\n\r\n";
        }

    }
}

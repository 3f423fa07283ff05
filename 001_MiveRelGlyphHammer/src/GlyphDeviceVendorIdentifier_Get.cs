/*
 * Exposes the iOS vendor identifier string as a data output. It is fetched from
 * UnityEngine.iOS.Device whenever the getter runs.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;
    using UnityEngine.iOS;

    [GlyphSupportsSocket(new System.Type[] { typeof(string) })]
    [GlyphNode("Device/VendorIdentifier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VendorIdentifier_Get")]
    public class GlyphDeviceVendorIdentifier_Get : GlyphNoOp {
        [GlyphDataPlugAttribute(typeof(string), "vendorIdentifier_GetData", true, "vendorIdentifier", false, false)]
        public GlyphDataPlug vendorIdentifierPlug;

        // Nothing is cached, so each downstream read queries Device.vendorIdentifier again.
        public object vendorIdentifier_GetData () {
            return UnityEngine.iOS.Device.vendorIdentifier;
        }
        
        public override string GetTooltip () {
            return "vendorIdentifier\r\n\r\nVendor ID.\r\n\r\n";
        }

    }
}

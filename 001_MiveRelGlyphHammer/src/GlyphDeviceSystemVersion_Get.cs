/*
 * Exposes the iOS system version string as a data output. It is read from UnityEngine.iOS.Device
 * each time the getter is called.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;
    using UnityEngine.iOS;

    [GlyphSupportsSocket(new System.Type[] { typeof(string) })]
    [GlyphNode("Device/SystemVersion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SystemVersion_Get")]
    public class GlyphDeviceSystemVersion_Get : GlyphNoOp {
        // The second attribute argument must match the name of the getter method below.
        [GlyphDataPlugAttribute(typeof(string), "systemVersion_GetData", true, "systemVersion", false, false)]
        public GlyphDataPlug systemVersionPlug;

        public object systemVersion_GetData () {
            return UnityEngine.iOS.Device.systemVersion;
        }
        
        public override string GetTooltip () {
            return "systemVersion\r\n\r\niOS version.\r\n\r\n";
        }

    }
}

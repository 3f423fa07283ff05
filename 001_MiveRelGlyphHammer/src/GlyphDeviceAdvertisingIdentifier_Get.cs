/*
 * Exposes the iOS device advertising identifier as a string output that is read through a data
 * plug; the node has no Execute step of its own.
 */
using UnityEngine;
using UnityEngine.iOS;

namespace MiveRel.GlyphHammer 
{
    [GlyphSupportsSocket(new System.Type[]{ typeof(string) })]
    [GlyphNodeAttribute("Device/AdvertisingIdentifier", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null , functionSignature = "AdvertisingIdentifier_Get")]
    public class GlyphDeviceAdvertisingIdentifier_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(string), "advertisingIdentifier_GetData", true, "advertisingIdentifier", false, false)]
        public GlyphDataPlug advertisingIdentifierPlug;
        // Reads UnityEngine.iOS.Device.advertisingIdentifier on every call and returns it as
        // object, so each read sees the current value.
        public object advertisingIdentifier_GetData()
        {
            return UnityEngine.iOS.Device.advertisingIdentifier;
        }
        public override string GetTooltip()
        {
            return "advertisingIdentifier\r\n\r\nAdvertising ID.\r\n\r\n";
        }
    }
}

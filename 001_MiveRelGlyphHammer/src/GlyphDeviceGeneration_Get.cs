/*
 * Exposes the iOS device generation enum as a data output. The value is read from
 * UnityEngine.iOS.Device on each getter call and is not stored on the node.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using UnityEngine;
    using UnityEngine.iOS;

    [GlyphSupportsSocket(new System.Type[] { typeof(global::UnityEngine.iOS.DeviceGeneration) })]
    [GlyphNode("Device/Generation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Generation_Get")]
    public class GlyphDeviceGeneration_Get : GlyphNoOp {
        [GlyphDataPlugAttribute(typeof(global::UnityEngine.iOS.DeviceGeneration), "generation_GetData", true, "generation", false, false)]
        public GlyphDataPlug generationPlug;

        // The value is returned boxed as object; the plug attribute declares its type as
        // DeviceGeneration.
        public object generation_GetData () {
            return UnityEngine.iOS.Device.generation;
        }
        
        public override string GetTooltip () {
            return "generation\r\n\r\nThe generation of the device. (Read Only)\r\n\r\n";
        }

    }
}

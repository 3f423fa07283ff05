/*
 * Reads the static DynamicGI.synchronousMode flag for the graph. It shares the
 * DynamicGI/SynchronousMode path with the setter node and is told apart by its _Get signature. Its
 * plug attribute names synchronousMode_GetData, which reads the flag on every call and returns it
 * boxed as object.
 */
using UnityEngine;
using System;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNodeAttribute("DynamicGI/SynchronousMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SynchronousMode_Get")]
    public class GlyphDynamicGISynchronousMode_Get : GlyphNoOp {
        [GlyphDataPlugAttribute(typeof(bool), "synchronousMode_GetData", true, "synchronousMode")]
        public GlyphDataPlug synchronousModePlug;
        public object synchronousMode_GetData() {
            return UnityEngine.DynamicGI.synchronousMode;
        }
        public override string GetTooltip() {
            return @"synchronousMode

When enabled, new dynamic Global Illumination output is shown in each frame.

";
        }
    }
}

/*
 * Overrides the distant environment lighting used by realtime GI with an array of floats, without
 * touching the skybox material. When inputSocket reports an active item, Execute takes the array
 * from it; otherwise it reuses the array last held in local_input. The array goes to
 * DynamicGI.SetEnvironmentData before base.Execute runs, and base.Execute's result is returned.
 */
using UnityEngine;
using System;
using UnityEngine.Rendering;
namespace MiveRel.GlyphHammer {
    [GlyphNodeAttribute("DynamicGI/SetEnvironmentData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SetEnvironmentData (input)")]
    [GlyphSupportsPlug(new Type[]{typeof(float)})]
    public class GlyphDynamicGISetEnvironmentData : GlyphOp {
        public float [] local_input;
        [GlyphDataSocketAttribute(typeof(float[]), true, "input", isArrayConnector=true)]
        public GlyphDataSocket inputSocket;
        public override GlyphExecutionPlug [] Execute(object addl=null) {
            if(inputSocket.isItemActive) {local_input = inputSocket.GetData<float[]>();}
            UnityEngine.DynamicGI.SetEnvironmentData(local_input);
            return base.Execute(addl);
        }
        public override string GetTooltip() {
            return @"Void DynamicGI.SetEnvironmentData(Single[] input)

Allows overriding the distant environment lighting for Realtime GI, without changing the Skybox Material.

inputArray of float values to be used for Realtime GI environment lighting.
";
        }
    }
}

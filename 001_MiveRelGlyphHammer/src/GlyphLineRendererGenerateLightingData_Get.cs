/*
 * Reports whether a LineRenderer is set to generate lighting data, as a boxed bool that
 * generateLightingData_GetData fetches on demand. The node has no Execute step, so the value
 * reflects the renderer at the moment of each read, including changes made by the matching setter
 * node.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(System.Boolean)})]
    [GlyphNodeAttribute("LineRenderer/GenerateLightingData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GenerateLightingData_Get")]
    public class GlyphLineRendererGenerateLightingData_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Boolean), "generateLightingData_GetData", true, "generateLightingData", false, false)]
        public GlyphDataPlug generateLightingDataPlug;

        //GETTER
        public System.Object generateLightingData_GetData()
        {
            // No active renderer input means no value: the getter throws GlyphInvalidDataException
            // naming the socket.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Refetched on every read, so the field only records the renderer used most recently.
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            return _refTarget.generateLightingData;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"generateLightingData

Configures a line to generate Normals and Tangents. With this data, Scene lighting can affect the line via Normal Maps and the Unity Standard Shader, or your own custom-built Shaders.

";
        }
    }
}

/*
 * Sets generateLightingData on a LineRenderer as an execution step. Execute requires the renderer
 * socket to be active. It takes the flag from its own socket when that socket is active and
 * otherwise keeps the value already held in local_generateLightingData. It then writes the flag to
 * the renderer and hands control to base.Execute.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(System.Boolean)})]
    [GlyphNodeAttribute("LineRenderer/GenerateLightingData", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GenerateLightingData_Set")]
    public class GlyphLineRendererGenerateLightingData: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Persists across runs, so while the input socket is inactive the flag last read, or the
        // field's stored value, is applied again.
        public bool local_generateLightingData;
        [GlyphDataSocket(typeof(bool), true, "generateLightingData", "local_generateLightingData", false, true, false)]
        public GlyphDataSocket generateLightingDataSocket;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // Checked before anything is read or written, so a run with no renderer input leaves
            // the renderer untouched.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // The property is written only after both inputs are resolved and before base.Execute
            // runs, so work started from the base call sees the new setting.
            if (generateLightingDataSocket.isItemActive == true) {
                local_generateLightingData = generateLightingDataSocket.GetData<bool> ();
            }
            //Function Start
			_refTarget.generateLightingData = local_generateLightingData;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"generateLightingData

Configures a line to generate Normals and Tangents. With this data, Scene lighting can affect the line via Normal Maps and the Unity Standard Shader, or your own custom-built Shaders.

";
        }
    }
}

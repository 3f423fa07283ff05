/*
 * Wraps LightProbes.GetInterpolatedProbe as a graph node. Execute takes position and renderer from
 * whichever sockets are active and otherwise reuses the values already held in local_position and
 * local_renderer. It then calls the Unity method, which writes its result through the out argument
 * into probeValue. The probe plug reads that field through probeGetData, so a reader sees the
 * result of the most recent Execute, not a live value.
 */
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.Vector3), typeof(UnityEngine.Renderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Rendering.SphericalHarmonicsL2)})]
    [GlyphNodeAttribute("LightProbes/GetInterpolatedProbe", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetInterpolatedProbe (position, renderer, probe)")]
    public class GlyphLightProbesGetInterpolatedProbe: GlyphOp
    {
        // Kept between runs: while the position socket is inactive, the value already stored here
        // is passed to the call again.
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
        public GlyphDataSocket positionSocket;
        public Renderer local_renderer;
        [GlyphDataSocket(typeof(Renderer), true, "renderer", null, false, true, false)]
        public GlyphDataSocket rendererSocket;
        public UnityEngine.Rendering.SphericalHarmonicsL2 probeValue;
        [GlyphDataPlug(typeof(UnityEngine.Rendering.SphericalHarmonicsL2), "probeGetData", true, "probe", false, false)]
        public GlyphDataPlug probePlug;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            if (positionSocket.isItemActive == true) {
                // Read only when the socket is active; the renderer below follows the same rule,
                // and neither missing input raises an error here.
                local_position = positionSocket.GetData<Vector3> ();
            }
            if (rendererSocket.isItemActive == true) {
                local_renderer = rendererSocket.GetData<Renderer> ();
            }
            //Function Start
			LightProbes.GetInterpolatedProbe(local_position, local_renderer, out probeValue);
			//Function End            
            return base.Execute (addl);
        }

        // Returns the stored SphericalHarmonicsL2 boxed as object, so until Execute runs a reader
        // gets the field's stored value, and each later Execute replaces it.
        public System.Object probeGetData()
        {
            return probeValue;
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"Void LightProbes.GetInterpolatedProbe(Vector3 position, Renderer renderer, SphericalHarmonicsL2& probe)

Returns an interpolated probe for the given position for both realtime and baked light probes combined.

position
renderer
probe
";
        }
    }
}

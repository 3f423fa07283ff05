/*
 * Exposes three static LightmapSettings properties (lightmapsMode, lightmaps and lightProbes) as
 * paired read and write graph nodes. Because the properties are static, no node here has a target
 * socket or throws GlyphInvalidDataException. Read nodes return the current static value through a
 * named data method. Write nodes cache the incoming value in a public field and assign it to the
 * static property on every Execute before returning the base result, so one write node changes the
 * setting for every later read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Declares only GlyphSupportsSocket, with no GlyphSupportsPlug, because the node has no target
    /// input.
    /// </summary>
    [GlyphNode("LightmapSettings/LightmapsMode", functionSignature = "LightmapsMode_Get")]
    [GlyphSupportsSocket(new System.Type[] { typeof(LightmapsMode), })]
    public class GlyphLightmapSettingsLightmapsMode_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(LightmapsMode), "lightmapsMode_GetData", true, "lightmapsMode")]
        public GlyphDataPlug lightmapsModePlug;
        // Reads the static property directly; the enum comes back boxed as object.
        public object lightmapsMode_GetData()
        {
            return UnityEngine.LightmapSettings.lightmapsMode;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmapsMode

Non-directional, Directional or Directional Specular lightmaps rendering mode.

";
        }
    }

    [GlyphNode("LightmapSettings/LightmapsMode", functionSignature = "LightmapsMode_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapsMode), })]
    public class GlyphLightmapSettingsLightmapsMode : GlyphOp
    {
        ///<summary>
        /// Caches value of 'lightmapsMode' variable for LightmapsMode before Set call is made.
        ///</summary>
        public UnityEngine.LightmapsMode local_lightmapsMode;
        [GlyphDataSocket(typeof(LightmapsMode), true, "lightmapsMode", "local_lightmapsMode")]
        public GlyphDataSocket lightmapsModeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // With no target to check, the value socket is the only input; when it is inactive,
            // the cached mode is reused, and on a fresh node that is the enum's zero value.
            if(lightmapsModeSocket.isItemActive)
                local_lightmapsMode = lightmapsModeSocket.GetData<UnityEngine.LightmapsMode>();

            // Static assignment, so the change is visible to every lightmapsMode read node that
            // runs afterwards.
            UnityEngine.LightmapSettings.lightmapsMode = local_lightmapsMode;

            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmapsMode

Non-directional, Directional or Directional Specular lightmaps rendering mode.

";
        }
    }

    [GlyphNode("LightmapSettings/Lightmaps", functionSignature = "Lightmaps_Get")]
    [GlyphSupportsSocket(new System.Type[] { typeof(LightmapData), })]
    public class GlyphLightmapSettingsLightmaps_Get : GlyphNoOp
    {
        // Array plug typed LightmapData with isArrayConnector set; the setter's socket is typed
        // LightmapData[].
        [GlyphDataPlug(typeof(LightmapData), "lightmaps_GetData", true, "lightmaps", false, false, isArrayConnector = true)]
        public GlyphDataPlug lightmapsPlug;
        public object lightmaps_GetData()
        {
            // Returns the array that the static property gives back, as object.
            return UnityEngine.LightmapSettings.lightmaps;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmaps

Lightmap array.

";
        }
    }

    /// <summary>
    /// Its GlyphSupportsPlug lists LightmapData, not LightmapData[], even though the socket below
    /// carries an array.
    /// </summary>
    [GlyphNode("LightmapSettings/Lightmaps", functionSignature = "Lightmaps_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapData), })]
    public class GlyphLightmapSettingsLightmaps : GlyphOp
    {
        ///<summary>
        /// Caches value of 'lightmaps' variable for array of LightmapData before Set call is made.
        ///</summary>
        public UnityEngine.LightmapData[] local_lightmaps;
        // Null fourth argument and isArrayConnector set, matching the probePositions array socket.
        [GlyphDataSocket(typeof(LightmapData[]), true, "lightmaps", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket lightmapsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket keeps the cached array; before any array arrives, local_lightmaps
            // is null.
            if(lightmapsSocket.isItemActive)
                local_lightmaps = lightmapsSocket.GetData<UnityEngine.LightmapData[]>();

            // Assigns the cached array, which may be null, on every run.
            UnityEngine.LightmapSettings.lightmaps = local_lightmaps;

            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmaps

Lightmap array.

";
        }
    }

    [GlyphNode("LightmapSettings/LightProbes", functionSignature = "LightProbes_Get")]
    [GlyphSupportsSocket(new System.Type[] { typeof(LightProbes), })]
    public class GlyphLightmapSettingsLightProbes_Get : GlyphNoOp
    {
        // Plug for the static LightProbes object, served by lightProbes_GetData below.
        [GlyphDataPlug(typeof(LightProbes), "lightProbes_GetData", true, "lightProbes")]
        public GlyphDataPlug lightProbesPlug;
        public object lightProbes_GetData()
        {
            return UnityEngine.LightmapSettings.lightProbes;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightProbes

Holds all data needed by the light probes.

";
        }
    }

    /// <summary>
    /// Write node for LightmapSettings.lightProbes; it has no target socket.
    /// </summary>
    [GlyphNode("LightmapSettings/LightProbes", functionSignature = "LightProbes_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightProbes), })]
    public class GlyphLightmapSettingsLightProbes : GlyphOp
    {
        ///<summary>
        /// Caches value of 'lightProbes' variable for LightProbes before Set call is made.
        ///</summary>
        public UnityEngine.LightProbes local_lightProbes;
        // Null fourth argument, as with the other reference-typed sockets.
        [GlyphDataSocket(typeof(LightProbes), true, "lightProbes", null)]
        public GlyphDataSocket lightProbesSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // As in the other setters, an inactive socket leaves the cached LightProbes unchanged,
            // and it is null on a fresh node.
            if(lightProbesSocket.isItemActive)
                local_lightProbes = lightProbesSocket.GetData<UnityEngine.LightProbes>();

            // Assigned on every run, so a node that has never received a value writes null.
            UnityEngine.LightmapSettings.lightProbes = local_lightProbes;

            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            // Returns the same fixed text as the lightProbes read node.
            return @"lightProbes

Holds all data needed by the light probes.

";
        }
    }
}

/*
 * Turns the three texture slots of a LightmapData (lightmapColor, lightmapDir and shadowMask) into
 * paired read and write graph nodes. Each node resolves its LightmapData from a hasPriority target
 * socket and throws GlyphInvalidDataException when that socket is inactive. Read nodes return the
 * current Texture2D through a data method named in their plug attribute. Write nodes cache the
 * incoming texture in a public field during Execute, assign it to the target and then return the
 * base GlyphOp result.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Read node for lightmapColor; GlyphSupportsPlug lists only the target type, and
    /// GlyphSupportsSocket lists Texture2D as the output.
    /// </summary>
    [GlyphNode("LightmapData/LightmapColor", functionSignature = "LightmapColor_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapData), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Texture2D), })]
    public class GlyphLightmapDataLightmapColor_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightmapData _refTarget;
        [GlyphDataSocket(typeof(LightmapData), true, "LightmapData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The second argument names lightmapColor_GetData, the method directly below, as the
        // source of this plug's value.
        [GlyphDataPlug(typeof(Texture2D), "lightmapColor_GetData", true, "lightmapColor")]
        public GlyphDataPlug lightmapColorPlug;
        // Returns the Texture2D reference as object, with no copy or null check here, so a slot
        // with no texture yields null.
        public object lightmapColor_GetData()
        {
            // Runs on each request, so disconnecting the target makes every later read throw
            // rather than fall back to the old _refTarget.
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightmapData>();

            // Reads the property at call time, so the result reflects any earlier write made by
            // the setter node.
            return _refTarget.lightmapColor;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmapColor

Lightmap storing color of incoming light.

";
        }
    }

    /// <summary>
    /// Write node for lightmapColor; its GlyphSupportsPlug lists both the target type and the
    /// Texture2D value type.
    /// </summary>
    [GlyphNode("LightmapData/LightmapColor", functionSignature = "LightmapColor_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapData), typeof(Texture2D), })]
    public class GlyphLightmapDataLightmapColor : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightmapData _refTarget;
        [GlyphDataSocket(typeof(LightmapData), true, "LightmapData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'lightmapColor' variable for Texture2D before Set call is made.
        ///</summary>
        public UnityEngine.Texture2D local_lightmapColor;
        // Passes null as the fourth argument, where the int and enum sockets name their cache
        // field.
        [GlyphDataSocket(typeof(Texture2D), true, "lightmapColor", null)]
        public GlyphDataSocket lightmapColorSocket;

        // Order: the target check and read, an optional cache refresh from the value socket, the
        // assignment, then the base call.
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightmapData>();

            // When the socket is inactive, local_lightmapColor keeps its last texture; on a fresh
            // node that is null, so the slot gets cleared.
            if(lightmapColorSocket.isItemActive)
                local_lightmapColor = lightmapColorSocket.GetData<UnityEngine.Texture2D>();

            // Writes to the LightmapData instance returned by GetData for the target socket.
            _refTarget.lightmapColor = local_lightmapColor;

            // The base result is returned only after the texture has been assigned.
            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmapColor

Lightmap storing color of incoming light.

";
        }
    }

    /// <summary>
    /// Read node for lightmapDir, built the same way as the lightmapColor getter.
    /// </summary>
    [GlyphNode("LightmapData/LightmapDir", functionSignature = "LightmapDir_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapData), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Texture2D), })]
    public class GlyphLightmapDataLightmapDir_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightmapData _refTarget;
        [GlyphDataSocket(typeof(LightmapData), true, "LightmapData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Plug type Texture2D; its named method lightmapDir_GetData follows.
        [GlyphDataPlug(typeof(Texture2D), "lightmapDir_GetData", true, "lightmapDir")]
        public GlyphDataPlug lightmapDirPlug;
        public object lightmapDir_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightmapData>();

            // Returns whatever is in the slot at call time, which may be null.
            return _refTarget.lightmapDir;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmapDir

Lightmap storing dominant direction of incoming light.

";
        }
    }

    /// <summary>
    /// Write node for lightmapDir; it throws before touching the cache when the target socket is
    /// inactive.
    /// </summary>
    [GlyphNode("LightmapData/LightmapDir", functionSignature = "LightmapDir_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapData), typeof(Texture2D), })]
    public class GlyphLightmapDataLightmapDir : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightmapData _refTarget;
        [GlyphDataSocket(typeof(LightmapData), true, "LightmapData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'lightmapDir' variable for Texture2D before Set call is made.
        ///</summary>
        public UnityEngine.Texture2D local_lightmapDir;
        // Null fourth argument, as with the other Texture2D sockets in this file.
        [GlyphDataSocket(typeof(Texture2D), true, "lightmapDir", null)]
        public GlyphDataSocket lightmapDirSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightmapData>();

            // An inactive socket leaves the cached texture in place; for example, after one run
            // that passed texture A, a later run with the socket inactive assigns A again.
            if(lightmapDirSocket.isItemActive)
                local_lightmapDir = lightmapDirSocket.GetData<UnityEngine.Texture2D>();

            // Assigned unconditionally, so a null cache clears lightmapDir.
            _refTarget.lightmapDir = local_lightmapDir;

            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"lightmapDir

Lightmap storing dominant direction of incoming light.

";
        }
    }

    /// <summary>
    /// Read node for shadowMask, same shape as the two getters above.
    /// </summary>
    [GlyphNode("LightmapData/ShadowMask", functionSignature = "ShadowMask_Get")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapData), })]
    [GlyphSupportsSocket(new System.Type[] { typeof(Texture2D), })]
    public class GlyphLightmapDataShadowMask_Get : GlyphNoOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightmapData _refTarget;
        [GlyphDataSocket(typeof(LightmapData), true, "LightmapData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(Texture2D), "shadowMask_GetData", true, "shadowMask")]
        public GlyphDataPlug shadowMaskPlug;
        // Boxes nothing here, since Texture2D is a reference type; the reference is returned as
        // object.
        public object shadowMask_GetData()
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightmapData>();

            // May return null when the LightmapData holds no shadow mask.
            return _refTarget.shadowMask;
        }
        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            return @"shadowMask

Texture storing occlusion mask per light (ShadowMask, up to four lights).

";
        }
    }

    /// <summary>
    /// Write node for shadowMask; it follows the same check, cache, assign and base-call sequence
    /// as the other setters.
    /// </summary>
    [GlyphNode("LightmapData/ShadowMask", functionSignature = "ShadowMask_Set")]
    [GlyphSupportsPlug(new System.Type[] { typeof(LightmapData), typeof(Texture2D), })]
    public class GlyphLightmapDataShadowMask : GlyphOp
    {
        /// <summary>
        /// Generic data reference used for accessing target class.
        /// </summary>
        public UnityEngine.LightmapData _refTarget;
        [GlyphDataSocket(typeof(LightmapData), true, "LightmapData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        ///<summary>
        /// Caches value of 'shadowMask' variable for Texture2D before Set call is made.
        ///</summary>
        public UnityEngine.Texture2D local_shadowMask;
        // Null fourth argument, as on the other texture sockets.
        [GlyphDataSocket(typeof(Texture2D), true, "shadowMask", null)]
        public GlyphDataSocket shadowMaskSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.LightmapData>();

            // If this socket is inactive on the first run, local_shadowMask is still null and null
            // is assigned.
            if(shadowMaskSocket.isItemActive)
                local_shadowMask = shadowMaskSocket.GetData<UnityEngine.Texture2D>();

            // Overwrites shadowMask on every Execute, whether or not a new texture arrived.
            _refTarget.shadowMask = local_shadowMask;

            return base.Execute(addl);
        }

        ///<summary>
        /// Return help information.
        ///</summary>
        public override string GetTooltip()
        {
            // Returns fixed text; nothing in it depends on the target or the cached texture.
            return @"shadowMask

Texture storing occlusion mask per light (ShadowMask, up to four lights).

";
        }
    }
}

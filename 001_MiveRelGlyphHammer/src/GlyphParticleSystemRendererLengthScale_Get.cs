/*
 * Reads a particle renderer's length scale when downstream nodes request it. lengthScale_GetData
 * validates the renderer socket and fetches the renderer fresh on each call. It records the
 * renderer in _refTarget and returns the float boxed as object. The value is read live, not stored
 * from an earlier run.
 */
namespace MiveRel.GlyphHammer
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::UnityEngine;

    [GlyphSupportsPlug(typeof(ParticleSystemRenderer))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Particles/ParticleSystemRenderer/LengthScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LengthScale_Get")]
    public class GlyphParticleSystemRendererLengthScale_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The string names the getter below; rename both together.
        /// </summary>
        [GlyphDataPlug(typeof(float), "lengthScale_GetData", true, "lengthScale", false, false)]
        public GlyphDataPlug lengthScalePlug;

        #region glyph_getters

        public object lengthScale_GetData()
        {
            // A disconnected renderer produces an exception rather than a default float.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.lengthScale;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "lengthScale\r\n\r\nHow much are the particles stretched in their direction of motion.\r\n\r\n";
       }
       #endregion
    }
}

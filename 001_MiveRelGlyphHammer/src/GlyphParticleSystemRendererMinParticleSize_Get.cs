/*
 * Exposes a particle renderer's minimum particle size to downstream nodes. minParticleSize_GetData
 * verifies the renderer socket and re-reads the renderer each call, caching it in _refTarget. It
 * returns the float boxed as object, so every pull reflects the property's present value.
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
    [GlyphNode("Particles/ParticleSystemRenderer/MinParticleSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinParticleSize_Get")]
    public class GlyphParticleSystemRendererMinParticleSize_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Keep this name string and the getter method name identical.
        /// </summary>
        [GlyphDataPlug(typeof(float), "minParticleSize_GetData", true, "minParticleSize", false, false)]
        public GlyphDataPlug minParticleSizePlug;

        #region glyph_getters

        public object minParticleSize_GetData()
        {
            // A missing renderer throws instead of returning a default of 0f.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.minParticleSize;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "minParticleSize\r\n\r\nClamp the minimum particle size.\r\n\r\n";
       }
       #endregion
    }
}

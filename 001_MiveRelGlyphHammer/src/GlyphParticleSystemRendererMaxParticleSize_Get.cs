/*
 * Returns a particle renderer's maximum particle size on request. maxParticleSize_GetData checks
 * the renderer socket and pulls the renderer anew each call, storing it in _refTarget. It returns
 * the float boxed as object, reading the live property each time.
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
    [GlyphNode("Particles/ParticleSystemRenderer/MaxParticleSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxParticleSize_Get")]
    public class GlyphParticleSystemRendererMaxParticleSize_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The quoted name must match the getter method exactly, so rename them together.
        /// </summary>
        [GlyphDataPlug(typeof(float), "maxParticleSize_GetData", true, "maxParticleSize", false, false)]
        public GlyphDataPlug maxParticleSizePlug;

        #region glyph_getters

        public object maxParticleSize_GetData()
        {
            // A missing renderer raises GlyphInvalidDataException rather than returning 0f.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.maxParticleSize;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "maxParticleSize\r\n\r\nClamp the maximum particle size.\r\n\r\n";
       }
       #endregion
    }
}

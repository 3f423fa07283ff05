/*
 * Sets the lower clamp on particle size for a particle renderer. Execute insists on an active
 * renderer socket and reads the renderer. It overwrites local_minParticleSize only when its socket
 * is active, assigns the value and then calls the base Execute. With the value socket unconnected,
 * the previous value, or 0f on the first run, is written again.
 */
namespace MiveRel.GlyphHammer
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::UnityEngine;

    [GlyphSupportsPlug(typeof(ParticleSystemRenderer), typeof(float))]
    [GlyphNode("Particles/ParticleSystemRenderer/MinParticleSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinParticleSize_Set")]
    public class GlyphParticleSystemRendererMinParticleSize : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback lower bound. It starts at 0f and keeps the most recent socket value between
        /// runs.
        /// </summary>
        public float local_minParticleSize;
        [GlyphDataSocket(typeof(float), true, "minParticleSize", "local_minParticleSize", false, true, false)]
        public GlyphDataSocket minParticleSizeSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without a renderer the node stops with an exception and makes no change.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(minParticleSizeSocket.isItemActive)
                local_minParticleSize = minParticleSizeSocket.GetData<float>();
            // The clamp is set before base.Execute, so following steps see it applied.
            _refTarget.minParticleSize = local_minParticleSize;
            return base.Execute(addl);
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

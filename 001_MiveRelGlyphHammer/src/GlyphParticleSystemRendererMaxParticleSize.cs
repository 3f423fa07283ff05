/*
 * Clamps particle size from above by setting maxParticleSize on a particle renderer. Execute
 * verifies the renderer socket, reads the renderer and refreshes local_maxParticleSize only from
 * an active socket. It assigns the float before calling the base Execute. If the value socket is
 * never connected, 0f is written on the first run.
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
    [GlyphNode("Particles/ParticleSystemRenderer/MaxParticleSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxParticleSize_Set")]
    public class GlyphParticleSystemRendererMaxParticleSize : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback upper bound. It starts at 0f and otherwise keeps the last value received
        /// between runs.
        /// </summary>
        public float local_maxParticleSize;
        [GlyphDataSocket(typeof(float), true, "maxParticleSize", "local_maxParticleSize", false, true, false)]
        public GlyphDataSocket maxParticleSizeSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The renderer is required, and an inactive socket stops the node with an exception.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(maxParticleSizeSocket.isItemActive)
                local_maxParticleSize = maxParticleSizeSocket.GetData<float>();
            // This write precedes base.Execute, so subsequent steps see the new clamp.
            _refTarget.maxParticleSize = local_maxParticleSize;
            return base.Execute(addl);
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

/*
 * Applies a sprite mask interaction mode to a particle renderer. Execute throws unless the
 * renderer socket is active, then reads the renderer. It replaces local_maskInteraction only when
 * the mode socket is active, writes the mode to the renderer and finishes by calling the base
 * Execute. Leaving the mode socket unconnected re-applies the previous mode.
 */
namespace MiveRel.GlyphHammer
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::UnityEngine;

    [GlyphSupportsPlug(typeof(ParticleSystemRenderer), typeof(SpriteMaskInteraction))]
    [GlyphNode("Particles/ParticleSystemRenderer/MaskInteraction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaskInteraction_Set")]
    public class GlyphParticleSystemRendererMaskInteraction : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback mode. It starts at the enum's zero value and afterwards holds the last mode
        /// received from the socket.
        /// </summary>
        public SpriteMaskInteraction local_maskInteraction;
        [GlyphDataSocket(typeof(SpriteMaskInteraction), true, "maskInteraction", "local_maskInteraction", false, true, false)]
        public GlyphDataSocket maskInteractionSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Validation comes first, so a missing renderer leaves no partial change behind.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(maskInteractionSocket.isItemActive)
                local_maskInteraction = maskInteractionSocket.GetData<SpriteMaskInteraction>();
            // The renderer is modified before base.Execute, so what runs next observes the new
            // mask behaviour.
            _refTarget.maskInteraction = local_maskInteraction;
            return base.Execute(addl);
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "maskInteraction\r\n\r\nSpecifies how the Particle System Renderer interacts with SpriteMask.\r\n\r\n";
       }
       #endregion
    }
}

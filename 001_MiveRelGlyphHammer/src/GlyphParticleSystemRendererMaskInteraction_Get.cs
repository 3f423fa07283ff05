/*
 * Provides a particle renderer's current sprite mask interaction as graph data.
 * maskInteraction_GetData validates the renderer socket and re-fetches the renderer on every call,
 * caching it in _refTarget. It returns the enum boxed as object. Each pull reads the live
 * property, so a value written by a setter node earlier in the same run is visible here.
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
    [GlyphSupportsSocket(typeof(SpriteMaskInteraction))]
    [GlyphNode("Particles/ParticleSystemRenderer/MaskInteraction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaskInteraction_Get")]
    public class GlyphParticleSystemRendererMaskInteraction_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// This string equals the getter method's name; keep the two matched.
        /// </summary>
        [GlyphDataPlug(typeof(SpriteMaskInteraction), "maskInteraction_GetData", true, "maskInteraction", false, false)]
        public GlyphDataPlug maskInteractionPlug;

        #region glyph_getters

        public object maskInteraction_GetData()
        {
            // An unconnected renderer throws instead of returning the enum's zero value.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.maskInteraction;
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

/*
 * Reads a particle renderer's alignment when the graph pulls the value. There is no Execute step.
 * alignment_GetData fetches the renderer from its socket on every call, caches it in _refTarget
 * and returns the current alignment boxed as object. The result therefore reflects the renderer at
 * the moment of the pull.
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
    [GlyphSupportsSocket(typeof(ParticleSystemRenderSpace))]
    [GlyphNode("Particles/ParticleSystemRenderer/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Alignment_Get")]
    public class GlyphParticleSystemRendererAlignment_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The second argument matches the getter method's name exactly, so keep the two identical
        /// when renaming either.
        /// </summary>
        [GlyphDataPlug(typeof(ParticleSystemRenderSpace), "alignment_GetData", true, "alignment", false, false)]
        public GlyphDataPlug alignmentPlug;

        #region glyph_getters

        public object alignment_GetData()
        {
            // An inactive renderer socket throws here instead of returning a default value.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.alignment;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "alignment\r\n\r\nControl the direction that particles face.\r\n\r\n";
       }
       #endregion
    }
}

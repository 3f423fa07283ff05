/*
 * Writes an alignment value onto a particle renderer during a graph run. Execute requires an
 * active renderer socket and reads the renderer from it. It takes the alignment from its socket
 * when that socket is active, and otherwise reuses whatever local_alignment already holds. It then
 * assigns that value and passes control to the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::UnityEngine;

    [GlyphSupportsPlug(typeof(ParticleSystemRenderer), typeof(ParticleSystemRenderSpace))]
    [GlyphNode("Particles/ParticleSystemRenderer/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Alignment_Set")]
    public class GlyphParticleSystemRendererAlignment : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback alignment. It starts at the enum's zero value, the C# default. It keeps the
        /// last socket value across runs, so an unconnected socket re-applies the previous
        /// alignment.
        /// </summary>
        public ParticleSystemRenderSpace local_alignment;
        [GlyphDataSocket(typeof(ParticleSystemRenderSpace), true, "alignment", "local_alignment", false, true, false)]
        public GlyphDataSocket alignmentSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing renderer aborts the run with an exception before any property is touched.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(alignmentSocket.isItemActive)
                local_alignment = alignmentSocket.GetData<ParticleSystemRenderSpace>();
            // The assignment happens before base.Execute, so every step that follows already sees
            // the new alignment.
            _refTarget.alignment = local_alignment;
            return base.Execute(addl);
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

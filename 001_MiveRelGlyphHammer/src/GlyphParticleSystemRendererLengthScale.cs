/*
 * Sets how far particles stretch along their motion on a particle renderer. Execute demands an
 * active renderer socket. It updates local_lengthScale only when its own socket is active, assigns
 * the value to the renderer and then calls the base Execute. An inactive value socket therefore
 * re-applies the previous value, or 0f on a first run.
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
    [GlyphNode("Particles/ParticleSystemRenderer/LengthScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LengthScale_Set")]
    public class GlyphParticleSystemRendererLengthScale : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Retained fallback value. It keeps the last socket input across runs and starts at 0f.
        /// </summary>
        public float local_lengthScale;
        [GlyphDataSocket(typeof(float), true, "lengthScale", "local_lengthScale", false, true, false)]
        public GlyphDataSocket lengthScaleSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Without a renderer the node throws before changing anything.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(lengthScaleSocket.isItemActive)
                local_lengthScale = lengthScaleSocket.GetData<float>();
            // Assigned before base.Execute, so later steps see the updated stretch.
            _refTarget.lengthScale = local_lengthScale;
            return base.Execute(addl);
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

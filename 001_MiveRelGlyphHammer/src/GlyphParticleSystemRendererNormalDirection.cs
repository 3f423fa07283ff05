/*
 * Controls how far billboard particle normals lean toward the camera by setting normalDirection on
 * a particle renderer. Execute requires the renderer socket and reads the renderer. It refreshes
 * local_normalDirection only from an active socket, writes the float and then defers to the base
 * Execute. An unconnected value socket repeats the previous value, which is 0f initially.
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
    [GlyphNode("Particles/ParticleSystemRenderer/NormalDirection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NormalDirection_Set")]
    public class GlyphParticleSystemRendererNormalDirection : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback value. It starts at 0f and otherwise holds the last float taken from the
        /// socket.
        /// </summary>
        public float local_normalDirection;
        [GlyphDataSocket(typeof(float), true, "normalDirection", "local_normalDirection", false, true, false)]
        public GlyphDataSocket normalDirectionSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The renderer is validated before any write, so a missing one throws cleanly.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(normalDirectionSocket.isItemActive)
                local_normalDirection = normalDirectionSocket.GetData<float>();
            // Written before base.Execute, so later steps in the run see the new normal bias.
            _refTarget.normalDirection = local_normalDirection;
            return base.Execute(addl);
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "normalDirection\r\n\r\nHow much are billboard particle normals oriented towards the camera.\r\n\r\n";
       }
       #endregion
    }
}

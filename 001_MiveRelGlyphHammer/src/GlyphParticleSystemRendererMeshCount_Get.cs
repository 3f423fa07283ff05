/*
 * Reports how many meshes a particle renderer uses for its particles. meshCount_GetData checks the
 * renderer socket and fetches the renderer on every pull, keeping it in _refTarget. It returns the
 * count boxed as object. The count is read live, unlike the stored result of the GetMeshes node.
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
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Particles/ParticleSystemRenderer/MeshCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MeshCount_Get")]
    public class GlyphParticleSystemRendererMeshCount_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The getter's name is given here as a string, so keep it identical to the method below.
        /// </summary>
        [GlyphDataPlug(typeof(int), "meshCount_GetData", true, "meshCount", false, false)]
        public GlyphDataPlug meshCountPlug;

        #region glyph_getters

        public object meshCount_GetData()
        {
            // An inactive renderer socket throws rather than reporting 0.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.meshCount;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "meshCount\r\n\r\nThe number of meshes being used for particle rendering.\r\n\r\n";
       }
       #endregion
    }
}

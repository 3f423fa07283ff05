/*
 * Hands the graph the mesh a particle renderer currently uses. mesh_GetData validates the renderer
 * socket, re-reads the renderer each call and records it in _refTarget. It then returns the mesh
 * reference, which may be null if the renderer has none assigned.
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
    [GlyphSupportsSocket(typeof(Mesh))]
    [GlyphNode("Particles/ParticleSystemRenderer/Mesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mesh_Get")]
    public class GlyphParticleSystemRendererMesh_Get : GlyphNoOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The quoted getter name must track the method's actual name.
        /// </summary>
        [GlyphDataPlug(typeof(Mesh), "mesh_GetData", true, "mesh", false, false)]
        public GlyphDataPlug meshPlug;

        #region glyph_getters

        public object mesh_GetData()
        {
            // A disconnected renderer throws instead of yielding null.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            return _refTarget.mesh;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "mesh\r\n\r\nMesh used as particle instead of billboarded texture.\r\n\r\n";
       }
       #endregion
    }
}

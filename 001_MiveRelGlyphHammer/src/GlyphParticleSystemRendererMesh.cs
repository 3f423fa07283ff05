/*
 * Assigns the mesh a particle renderer draws for each particle. Execute requires the renderer
 * socket and reads the renderer. It takes a Mesh from meshSocket when active, otherwise reusing
 * local_mesh, then sets it on the renderer before calling the base Execute.
 */
namespace MiveRel.GlyphHammer
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Reflection;
    using global::UnityEngine;

    [GlyphSupportsPlug(typeof(ParticleSystemRenderer), typeof(Mesh))]
    [GlyphNode("Particles/ParticleSystemRenderer/Mesh", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mesh_Set")]
    public class GlyphParticleSystemRendererMesh : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Fallback mesh. It is null by default, so with the socket inactive and no earlier value,
        /// null is what gets assigned.
        /// </summary>
        public Mesh local_mesh;
        [GlyphDataSocket(typeof(Mesh), true, "mesh", null, false, true, false)]
        public GlyphDataSocket meshSocket;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The renderer is checked first, and nothing changes if it is absent.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(meshSocket.isItemActive)
                local_mesh = meshSocket.GetData<Mesh>();
            // The mesh is replaced before base.Execute continues the run.
            _refTarget.mesh = local_mesh;
            return base.Execute(addl);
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

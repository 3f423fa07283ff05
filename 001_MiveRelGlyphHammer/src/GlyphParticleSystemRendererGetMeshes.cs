/*
 * Copies the meshes a particle renderer uses into a supplied array and exposes how many were
 * written. Execute checks the renderer socket, reads the renderer and takes the array from
 * meshesSocket when active, otherwise reusing local_meshes. It then calls GetMeshes and stores the
 * count in retValue. ResultGetData returns that stored count, which reflects the latest Execute
 * rather than a live query.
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
    [GlyphSupportsSocket(typeof(int))]
    [GlyphNode("Particles/ParticleSystemRenderer/GetMeshes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetMeshes (meshes)")]
    public class GlyphParticleSystemRendererGetMeshes : GlyphOp
    {
        public ParticleSystemRenderer _refTarget;
        [GlyphDataSocket(typeof(ParticleSystemRenderer), true, "ParticleSystemRenderer", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Destination array. It is null until a socket value arrives, and it is kept between runs
        /// when the socket is inactive.
        /// </summary>
        public Mesh[] local_meshes;
        [GlyphDataSocket(typeof(Mesh[]), true, "meshes", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket meshesSocket;

        /// <summary>
        /// Count from the most recent Execute; it reads as 0 if Execute has not run yet.
        /// </summary>
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        #region glyph_functions
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<ParticleSystemRenderer>();
            if(meshesSocket.isItemActive)
                local_meshes = meshesSocket.GetData<Mesh[]>();
            // For example, a 4-slot array with a renderer using 2 meshes gives retValue 2, with
            // the first two slots filled.
            retValue = _refTarget.GetMeshes(local_meshes);
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the stored count boxed as object without touching the renderer, so pulling it
        /// before Execute yields 0.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }
        #endregion


       #region glyph_tooltip
       public override string GetTooltip()
       {
           return "Int ParticleSystemRenderer.GetMeshes(Mesh[] meshes)\r\n\r\nGet the array of meshes to be used as particles.\r\n\r\nmeshesThis array will be populated with the list of meshes being used for particle rendering.\r\nThe number of meshes actually written to the destination array.\r\n";
       }
       #endregion
    }
}

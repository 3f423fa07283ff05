/*
 * Hands a particle renderer only the leading part of a mesh array. Execute fetches the renderer
 * from the priority socket and throws GlyphInvalidDataException if that socket is inactive. It
 * then updates the stored array and count from their sockets when each is active, and calls
 * SetMeshes with both before running the base Execute. Each input falls back to its own stored
 * value on its own.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.Mesh), typeof(System.Int32) })]
    [GlyphNode("Particles/ParticleSystemRenderer/SetMeshes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetMeshes (meshes, size)")]
    public class GlyphParticleSystemRendererSetMeshes_1 : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Null until the meshes socket supplies an array.
        public UnityEngine.Mesh[] local_meshes = default(UnityEngine.Mesh[]);
        [GlyphDataSocket(typeof(UnityEngine.Mesh[]), true, "meshes", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket meshesSocket;
        // Count of leading meshes to apply. It stays 0 on a fresh node if the size socket is never
        // active.
        public int local_size = default(int);
        [GlyphDataSocket(typeof(System.Int32), true, "size", "local_size", false, true, false)]
        public GlyphDataSocket sizeSocket;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystemRenderer>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            if(meshesSocket.isItemActive)
            {
                local_meshes = meshesSocket.GetData<UnityEngine.Mesh[]>();
            }
            if(sizeSocket.isItemActive)
            {
                local_size = sizeSocket.GetData<System.Int32>();
            }
            // Example: with four meshes and size 2, the first two are used as particle meshes, as
            // the tooltip describes.
            _refTarget.SetMeshes(local_meshes, local_size);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void ParticleSystemRenderer.SetMeshes(Mesh[] meshes, Int size)\r\n\r\nSet an array of meshes to be used as particles when the ParticleSystemRenderer.renderMode is set to ParticleSystemRenderMode.Mesh.\r\n\r\nmeshesArray of meshes to be used.\r\nsizeNumber of elements from the mesh array to be applied.\r\n";
        }
    }
}

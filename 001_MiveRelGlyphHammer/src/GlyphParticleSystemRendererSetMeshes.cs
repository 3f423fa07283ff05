/*
 * Hands a particle renderer the meshes it draws particles with. Execute obtains the renderer from
 * the priority socket and throws GlyphInvalidDataException when that socket is inactive. It then
 * reads a Mesh array from the array socket if that socket is active, passes the stored array to
 * SetMeshes and calls the base Execute. This overload applies the whole array, while
 * GlyphParticleSystemRendererSetMeshes_1 also passes a count.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.Mesh) })]
    [GlyphNode("Particles/ParticleSystemRenderer/SetMeshes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetMeshes (meshes)")]
    public class GlyphParticleSystemRendererSetMeshes : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Starts null and, unlike the scalar inputs, has no field name in its socket attribute. An
        // inactive socket reuses the last array received.
        public UnityEngine.Mesh[] local_meshes = default(UnityEngine.Mesh[]);
        [GlyphDataSocket(typeof(UnityEngine.Mesh[]), true, "meshes", (string)null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket meshesSocket;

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
            _refTarget.SetMeshes(local_meshes);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void ParticleSystemRenderer.SetMeshes(Mesh[] meshes)\r\n\r\nSet an array of meshes to be used as particles when the ParticleSystemRenderer.renderMode is set to ParticleSystemRenderMode.Mesh.\r\n\r\nmeshesArray of meshes to be used.\r\nsizeNumber of elements from the mesh array to be applied.\r\n";
        }
    }
}

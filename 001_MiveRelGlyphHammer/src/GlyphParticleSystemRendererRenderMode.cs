/*
 * Chooses how a particle renderer draws its particles. Execute gets the renderer from the priority
 * socket or throws GlyphInvalidDataException. It reads a ParticleSystemRenderMode from the
 * renderMode socket only when that socket is active, writes the stored mode to the renderer and
 * then runs the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.ParticleSystemRenderMode) })]
    [GlyphNode("Particles/ParticleSystemRenderer/RenderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderMode_Set")]
    public class GlyphParticleSystemRendererRenderMode : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Keeps its value across runs: with no active input, the last mode received is written
        // again, or the enum's zero value on a fresh node.
        public UnityEngine.ParticleSystemRenderMode local_renderMode = default(UnityEngine.ParticleSystemRenderMode);
        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderMode), true, "renderMode", "local_renderMode", false, true, false)]
        public GlyphDataSocket renderModeSocket;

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
            
            if(renderModeSocket.isItemActive)
            {
                local_renderMode = renderModeSocket.GetData<UnityEngine.ParticleSystemRenderMode>();
            }
            // The meshes given by the SetMeshes nodes only take effect when this mode is Mesh, as
            // their tooltip states.
            _refTarget.renderMode = local_renderMode;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "renderMode\r\n\r\nHow particles are drawn.\r\n\r\n";
        }
    }
}

/*
 * Reads a particle renderer's render mode. renderMode_GetData, which the plug attribute refers to
 * by name, resolves the renderer from the priority socket on every call. It returns the
 * ParticleSystemRenderMode boxed as an object, and it throws GlyphInvalidDataException if the
 * renderer socket is inactive.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.ParticleSystemRenderMode) })]
    [GlyphNode("Particles/ParticleSystemRenderer/RenderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderMode_Get")]
    public class GlyphParticleSystemRendererRenderMode_Get : GlyphNoOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.ParticleSystemRenderMode), "renderMode_GetData", true, "renderMode", false, false)]
        public GlyphDataPlug renderModePlug;

        public System.Object renderMode_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystemRenderer>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            // Returns the mode at call time, so it shows any change made earlier by the RenderMode
            // setter on the same renderer.
            return _refTarget.renderMode;
        }
        public override string GetTooltip()
        {
            return "renderMode\r\n\r\nHow particles are drawn.\r\n\r\n";
        }
    }
}

/*
 * Sets how strongly particle stretching scales with speed. Execute takes the renderer from the
 * priority socket and throws GlyphInvalidDataException when that socket is inactive. It reads a
 * float from the velocityScale socket if that socket is active, writes the stored value to the
 * renderer and then calls the base Execute.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(System.Single) })]
    [GlyphNode("Particles/ParticleSystemRenderer/VelocityScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VelocityScale_Set")]
    public class GlyphParticleSystemRendererVelocityScale : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Persists across runs: an inactive velocityScale socket rewrites the last value received,
        // or 0 on a fresh node.
        public System.Single local_velocityScale = default(System.Single);
        [GlyphDataSocket(typeof(System.Single), true, "velocityScale", "local_velocityScale", false, true, false)]
        public GlyphDataSocket velocityScaleSocket;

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
            
            if(velocityScaleSocket.isItemActive)
            {
                local_velocityScale = velocityScaleSocket.GetData<System.Single>();
            }
            // Written on each run, so leaving the input unconnected still resets the renderer to
            // the stored value.
            _refTarget.velocityScale = local_velocityScale;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "velocityScale\r\n\r\nHow much are the particles stretched depending on \"how fast they move\".\r\n\r\n";
        }
    }
}

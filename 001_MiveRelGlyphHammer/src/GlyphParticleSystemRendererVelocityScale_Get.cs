/*
 * Reads a particle renderer's velocity stretch scale. velocityScale_GetData is named as a string
 * in the plug attribute. Every time it is called, it fetches the renderer from the priority socket
 * and returns the float boxed as an object, and an inactive renderer socket makes it throw
 * GlyphInvalidDataException.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Listed under the same node path as the setter, and the functionSignature VelocityScale_Get
    /// tells the two apart.
    /// </summary>
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Single) })]
    [GlyphNode("Particles/ParticleSystemRenderer/VelocityScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VelocityScale_Get")]
    public class GlyphParticleSystemRendererVelocityScale_Get : GlyphNoOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Single), "velocityScale_GetData", true, "velocityScale", false, false)]
        public GlyphDataPlug velocityScalePlug;

        public System.Object velocityScale_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystemRenderer>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            // Returns the value held at call time.
            return _refTarget.velocityScale;
        }
        public override string GetTooltip()
        {
            return "velocityScale\r\n\r\nHow much are the particles stretched depending on \"how fast they move\".\r\n\r\n";
        }
    }
}

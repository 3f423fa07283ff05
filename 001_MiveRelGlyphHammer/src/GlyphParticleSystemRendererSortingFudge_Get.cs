/*
 * Reads the sorting bias of a particle renderer. sortingFudge_GetData, which the plug attribute
 * names as a string, takes the renderer from the priority socket on each call. It returns the
 * float boxed as an object, and an inactive renderer socket makes it throw
 * GlyphInvalidDataException.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Single) })]
    [GlyphNode("Particles/ParticleSystemRenderer/SortingFudge", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingFudge_Get")]
    public class GlyphParticleSystemRendererSortingFudge_Get : GlyphNoOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(System.Single), "sortingFudge_GetData", true, "sortingFudge", false, false)]
        public GlyphDataPlug sortingFudgePlug;

        public System.Object sortingFudge_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystemRenderer>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            // Reports the renderer's value at call time, including one just set by the
            // SortingFudge setter node. The float is boxed on every read.
            return _refTarget.sortingFudge;
        }
        public override string GetTooltip()
        {
            return "sortingFudge\r\n\r\nBiases particle system sorting amongst other transparencies.\r\n\r\n";
        }
    }
}

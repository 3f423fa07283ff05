/*
 * Sets the bias that shifts a particle system's place in transparent sorting. Execute reads the
 * renderer from the priority socket and throws GlyphInvalidDataException if that socket is
 * inactive. It takes a float from the sortingFudge socket when that socket is active, assigns the
 * stored value and then calls the base Execute.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(System.Single) })]
    [GlyphNode("Particles/ParticleSystemRenderer/SortingFudge", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingFudge_Set")]
    public class GlyphParticleSystemRendererSortingFudge : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Kept between runs: without active input, the last bias received is written again, or 0
        // on a fresh node.
        public System.Single local_sortingFudge = default(System.Single);
        [GlyphDataSocket(typeof(System.Single), true, "sortingFudge", "local_sortingFudge", false, true, false)]
        public GlyphDataSocket sortingFudgeSocket;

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
            
            if(sortingFudgeSocket.isItemActive)
            {
                local_sortingFudge = sortingFudgeSocket.GetData<System.Single>();
            }
            // The value is passed through unchanged, with no clamping or validation here.
            _refTarget.sortingFudge = local_sortingFudge;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "sortingFudge\r\n\r\nBiases particle system sorting amongst other transparencies.\r\n\r\n";
        }
    }
}

/*
 * Sets how a particle renderer sorts its particles. Execute takes the renderer from the priority
 * socket and throws GlyphInvalidDataException when that socket is inactive. It replaces the stored
 * ParticleSystemSortMode from the sortMode socket only if that socket is active, writes it to the
 * renderer and calls the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.ParticleSystemSortMode) })]
    [GlyphNode("Particles/ParticleSystemRenderer/SortMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortMode_Set")]
    public class GlyphParticleSystemRendererSortMode : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Held across runs: an inactive sortMode socket writes the last mode received, or the
        // enum's zero value on a new node.
        public UnityEngine.ParticleSystemSortMode local_sortMode = default(UnityEngine.ParticleSystemSortMode);
        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemSortMode), true, "sortMode", "local_sortMode", false, true, false)]
        public GlyphDataSocket sortModeSocket;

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
            
            if(sortModeSocket.isItemActive)
            {
                local_sortMode = sortModeSocket.GetData<UnityEngine.ParticleSystemSortMode>();
            }
            // Assigned on every run, even when no new mode arrived.
            _refTarget.sortMode = local_sortMode;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "sortMode\r\n\r\nSort particles within a system.\r\n\r\n";
        }
    }
}

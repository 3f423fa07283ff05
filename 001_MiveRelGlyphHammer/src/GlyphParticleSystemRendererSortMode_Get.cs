/*
 * Reads a particle renderer's sort mode. sortMode_GetData is named by string in the plug
 * attribute. On each call it resolves the renderer from the priority socket and returns its
 * ParticleSystemSortMode boxed as an object, and it throws GlyphInvalidDataException when the
 * renderer socket is inactive.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.ParticleSystemSortMode) })]
    [GlyphNode("Particles/ParticleSystemRenderer/SortMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortMode_Get")]
    public class GlyphParticleSystemRendererSortMode_Get : GlyphNoOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.ParticleSystemSortMode), "sortMode_GetData", true, "sortMode", false, false)]
        public GlyphDataPlug sortModePlug;

        public System.Object sortMode_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                // The renderer is fetched again on every read instead of using the cached field,
                // so a rewired socket is picked up at once.
                _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystemRenderer>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            return _refTarget.sortMode;
        }
        public override string GetTooltip()
        {
            return "sortMode\r\n\r\nSort particles within a system.\r\n\r\n";
        }
    }
}

/*
 * Reads the trail material of a particle renderer. trailMaterial_GetData is referenced by name in
 * the plug attribute. On every call it resolves the renderer from the priority socket and returns
 * its trailMaterial as an object, and it throws GlyphInvalidDataException if the renderer socket
 * is inactive.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Material) })]
    [GlyphNode("Particles/ParticleSystemRenderer/TrailMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TrailMaterial_Get")]
    public class GlyphParticleSystemRendererTrailMaterial_Get : GlyphNoOp
    {
        // Overwritten on each read from the socket.
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Material), "trailMaterial_GetData", true, "trailMaterial", false, false)]
        public GlyphDataPlug trailMaterialPlug;

        public System.Object trailMaterial_GetData()
        {
            if(_refTargetSocket.isItemActive)
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.ParticleSystemRenderer>();
            }
            else
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            
            // May be null when no trail material is set, and the method passes that on rather than
            // throwing.
            return _refTarget.trailMaterial;
        }
        public override string GetTooltip()
        {
            return "trailMaterial\r\n\r\nSet the material used by the Trail module for attaching trails to particles.\r\n\r\n";
        }
    }
}

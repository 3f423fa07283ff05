/*
 * Sets the material the Trail module uses for particle trails. Execute obtains the renderer from
 * the priority socket and throws GlyphInvalidDataException when that socket is inactive. It pulls
 * a Material from the trailMaterial socket if that socket is active, assigns the stored material
 * and calls the base Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.ParticleSystemRenderer), typeof(UnityEngine.Material) })]
    [GlyphNode("Particles/ParticleSystemRenderer/TrailMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TrailMaterial_Set")]
    public class GlyphParticleSystemRendererTrailMaterial : GlyphOp
    {
        public UnityEngine.ParticleSystemRenderer _refTarget = null;

        [GlyphDataSocket(typeof(UnityEngine.ParticleSystemRenderer), true, "ParticleSystemRenderer", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // A reference that starts null and has no field name in its socket attribute. An inactive
        // socket reapplies the last material received, which stays null if none ever arrived.
        public UnityEngine.Material local_trailMaterial = default(UnityEngine.Material);
        [GlyphDataSocket(typeof(UnityEngine.Material), true, "trailMaterial", (string)null, false, true, false)]
        public GlyphDataSocket trailMaterialSocket;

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
            
            if(trailMaterialSocket.isItemActive)
            {
                local_trailMaterial = trailMaterialSocket.GetData<UnityEngine.Material>();
            }
            // Runs even when the stored material is null.
            _refTarget.trailMaterial = local_trailMaterial;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "trailMaterial\r\n\r\nSet the material used by the Trail module for attaching trails to particles.\r\n\r\n";
        }
    }
}

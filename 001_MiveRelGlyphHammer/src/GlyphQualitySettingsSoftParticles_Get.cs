/*
 * Provides QualitySettings.softParticles as a boolean data plug. The node itself does nothing, and
 * softParticles_GetData boxes the live setting each time it is asked, so no value is cached on the
 * node.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket( typeof( System.Boolean ) )]
    [GlyphNode( "QualitySettings/SoftParticles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SoftParticles_Get" )]
    public class GlyphQualitySettingsSoftParticles_Get : GlyphNoOp 
    {
        [GlyphDataPlug( typeof( System.Boolean ), "softParticles_GetData", true, "softParticles", false, false )]
        public GlyphDataPlug softParticlesPlug;
        
        public object softParticles_GetData()
        {
            return UnityEngine.QualitySettings.softParticles;
        }

        public override string GetTooltip()
        {
            return "softParticles\r\n\r\nShould soft blending be used for particles?\r\n\r\n";
        }
    }
}

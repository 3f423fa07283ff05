/*
 * Exposes the current QualitySettings.shadows value as a ShadowQuality data plug and does no work
 * on execution. shadows_GetData reads the setting at the moment it is called, so it reflects any
 * change made earlier.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket( typeof( UnityEngine.ShadowQuality ) )]
    [GlyphNode( "QualitySettings/Shadows", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Shadows_Get" )]
    public class GlyphQualitySettingsShadows_Get : GlyphNoOp 
    {
        [GlyphDataPlug( typeof( UnityEngine.ShadowQuality ), "shadows_GetData", true, "shadows", false, false )]
        public GlyphDataPlug shadowsPlug;
        
        public object shadows_GetData()
        {
            return UnityEngine.QualitySettings.shadows;
        }

        public override string GetTooltip()
        {
            return "shadows\r\n\r\nRealtime Shadows type to be used.\r\n\r\n";
        }
    }
}

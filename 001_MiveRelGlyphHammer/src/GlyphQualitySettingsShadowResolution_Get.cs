/*
 * Reads the current QualitySettings.shadowResolution through a data plug. The node performs no
 * action on execution, and each call to shadowResolution_GetData reads the live setting and
 * returns it boxed as object.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket( typeof( UnityEngine.ShadowResolution ) )]
    [GlyphNode( "QualitySettings/ShadowResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ShadowResolution_Get" )]
    public class GlyphQualitySettingsShadowResolution_Get : GlyphNoOp 
    {
        /// <summary>
        /// The plug refers to its getter by the string "shadowResolution_GetData", which must match
        /// the method name below.
        /// </summary>
        [GlyphDataPlug( typeof( UnityEngine.ShadowResolution ), "shadowResolution_GetData", true, "shadowResolution", false, false )]
        public GlyphDataPlug shadowResolutionPlug;
        
        public object shadowResolution_GetData()
        {
            return UnityEngine.QualitySettings.shadowResolution;
        }

        public override string GetTooltip()
        {
            return "shadowResolution\r\n\r\nThe default resolution of the shadow maps.\r\n\r\n";
        }
    }
}

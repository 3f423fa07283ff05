/*
 * Reads QualitySettings.softVegetation for the graph through a boolean data plug. The node does no
 * work on execution; softVegetation_GetData returns the live flag boxed as object on every
 * request.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket( typeof( System.Boolean ) )]
    [GlyphNode( "QualitySettings/SoftVegetation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SoftVegetation_Get" )]
    public class GlyphQualitySettingsSoftVegetation_Get : GlyphNoOp 
    {
        /// <summary>
        /// The getter is named here by the string "softVegetation_GetData".
        /// </summary>
        [GlyphDataPlug( typeof( System.Boolean ), "softVegetation_GetData", true, "softVegetation", false, false )]
        public GlyphDataPlug softVegetationPlug;
        
        public object softVegetation_GetData()
        {
            return UnityEngine.QualitySettings.softVegetation;
        }

        public override string GetTooltip()
        {
            return "softVegetation\r\n\r\nUse a two-pass shader for the vegetation in the terrain engine.\r\n\r\n";
        }
    }
}

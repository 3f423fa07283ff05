/*
 * Applies the terrain vegetation two-pass shader flag, QualitySettings.softVegetation, from the
 * graph. Execute refreshes local_softVegetation from its socket only when the socket is active,
 * writes the flag globally, and then returns what the base Execute returns.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( System.Boolean ) )]
    [GlyphNode( "QualitySettings/SoftVegetation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SoftVegetation_Set" )]
    public class GlyphQualitySettingsSoftVegetation : GlyphOp
    {
        public System.Boolean local_softVegetation;
        /// <summary>
        /// The string "local_softVegetation" matches the field above; keep the two equal when
        /// renaming.
        /// </summary>
        [GlyphDataSocket( typeof( System.Boolean ), true, "softVegetation", "local_softVegetation", false, true, false )]
        public GlyphDataSocket softVegetationSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( softVegetationSocket.isItemActive )
            {
                local_softVegetation = softVegetationSocket.GetData<System.Boolean>();
            }

            UnityEngine.QualitySettings.softVegetation = local_softVegetation;

            return base.Execute( addl );
        }

        public override string GetTooltip()
        {
            return "softVegetation\r\n\r\nUse a two-pass shader for the vegetation in the terrain engine.\r\n\r\n";
        }

    }
}

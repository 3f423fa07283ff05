/*
 * Publishes the current QualitySettings.vSyncCount as an integer data plug. The node does nothing
 * when executed, and vSyncCount_GetData reads and boxes the live value every time it is called.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket( typeof( System.Int32 ) )]
    [GlyphNode( "QualitySettings/VSyncCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="VSyncCount_Get" )]
    public class GlyphQualitySettingsVSyncCount_Get : GlyphNoOp 
    {
        [GlyphDataPlug( typeof( System.Int32 ), "vSyncCount_GetData", true, "vSyncCount", false, false )]
        public GlyphDataPlug vSyncCountPlug;
        
        public object vSyncCount_GetData()
        {
            return UnityEngine.QualitySettings.vSyncCount;
        }

        public override string GetTooltip()
        {
            return "vSyncCount\r\n\r\nThe VSync Count.\r\n\r\n";
        }
    }
}

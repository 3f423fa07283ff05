/*
 * Sets the vertical sync count, QualitySettings.vSyncCount, from an integer socket. Execute copies
 * the socket value into local_vSyncCount when the socket is active, assigns it to the global
 * setting and then defers to the base Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( System.Int32 ) )]
    [GlyphNode( "QualitySettings/VSyncCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="VSyncCount_Set" )]
    public class GlyphQualitySettingsVSyncCount : GlyphOp
    {
        public System.Int32 local_vSyncCount;
        [GlyphDataSocket( typeof( System.Int32 ), true, "vSyncCount", "local_vSyncCount", false, true, false )]
        public GlyphDataSocket vSyncCountSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( vSyncCountSocket.isItemActive )
            {
                local_vSyncCount = vSyncCountSocket.GetData<System.Int32>();
            }

            // The integer is passed to Unity unchecked; if nothing has been stored, the field's
            // default of 0 is written.
            UnityEngine.QualitySettings.vSyncCount = local_vSyncCount;

            return base.Execute( addl );
        }

        public override string GetTooltip()
        {
            return "vSyncCount\r\n\r\nThe VSync Count.\r\n\r\n";
        }

    }
}

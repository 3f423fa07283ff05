/*
 * Writes the realtime shadow type to QualitySettings.shadows. On Execute the socket value, when
 * active, replaces local_shadows; otherwise the previously stored value is written again, which is
 * the enum's default if nothing was ever stored.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.ShadowQuality ) )]
    [GlyphNode( "QualitySettings/Shadows", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Shadows_Set" )]
    public class GlyphQualitySettingsShadows : GlyphOp
    {
        public UnityEngine.ShadowQuality local_shadows;
        [GlyphDataSocket( typeof( UnityEngine.ShadowQuality ), true, "shadows", "local_shadows", false, true, false )]
        public GlyphDataSocket shadowsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket leaves local_shadows unchanged rather than resetting it.
            if( shadowsSocket.isItemActive )
            {
                local_shadows = shadowsSocket.GetData<UnityEngine.ShadowQuality>();
            }

            UnityEngine.QualitySettings.shadows = local_shadows;

            return base.Execute( addl );
        }

        public override string GetTooltip()
        {
            return "shadows\r\n\r\nRealtime Shadows type to be used.\r\n\r\n";
        }

    }
}

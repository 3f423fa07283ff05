/*
 * Sets Unity's global shadow-map resolution from a graph node. Execute first refreshes
 * local_shadowResolution from the socket when it is active, then writes that value to
 * QualitySettings.shadowResolution and hands control to the base Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.ShadowResolution ) )]
    [GlyphNode( "QualitySettings/ShadowResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ShadowResolution_Set" )]
    public class GlyphQualitySettingsShadowResolution : GlyphOp
    {
        public UnityEngine.ShadowResolution local_shadowResolution;
        /// <summary>
        /// The string "local_shadowResolution" in this attribute matches the field above, so
        /// renaming the field means changing this string too.
        /// </summary>
        [GlyphDataSocket( typeof( UnityEngine.ShadowResolution ), true, "shadowResolution", "local_shadowResolution", false, true, false )]
        public GlyphDataSocket shadowResolutionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( shadowResolutionSocket.isItemActive )
            {
                local_shadowResolution = shadowResolutionSocket.GetData<UnityEngine.ShadowResolution>();
            }

            UnityEngine.QualitySettings.shadowResolution = local_shadowResolution;

            return base.Execute( addl );
        }

        public override string GetTooltip()
        {
            return "shadowResolution\r\n\r\nThe default resolution of the shadow maps.\r\n\r\n";
        }

    }
}

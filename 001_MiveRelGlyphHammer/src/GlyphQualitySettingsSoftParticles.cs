/*
 * Turns Unity's soft particle blending on or off from the graph. Execute takes the boolean from
 * softParticlesSocket when it is active and otherwise keeps the previously stored
 * local_softParticles (false if nothing was stored). It then assigns that value to
 * QualitySettings.softParticles before the base Execute runs.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( System.Boolean ) )]
    [GlyphNode( "QualitySettings/SoftParticles", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SoftParticles_Set" )]
    public class GlyphQualitySettingsSoftParticles : GlyphOp
    {
        public System.Boolean local_softParticles;
        [GlyphDataSocket( typeof( System.Boolean ), true, "softParticles", "local_softParticles", false, true, false )]
        public GlyphDataSocket softParticlesSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // With an inactive socket, the stored flag is applied again.
            if( softParticlesSocket.isItemActive )
            {
                local_softParticles = softParticlesSocket.GetData<System.Boolean>();
            }

            UnityEngine.QualitySettings.softParticles = local_softParticles;

            return base.Execute( addl );
        }

        public override string GetTooltip()
        {
            return "softParticles\r\n\r\nShould soft blending be used for particles?\r\n\r\n";
        }

    }
}

/*
 * Blends between two rotations without limiting the factor. Execute copies local_a, local_b and
 * local_t from each active socket and keeps the stored values for inactive ones. It saves
 * Quaternion.LerpUnclamped of them in retValue and runs the base Execute; ResultGetData returns
 * that saved rotation.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Quaternion ), typeof( UnityEngine.Quaternion ), typeof( System.Single ) )]
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/LerpUnclamped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="LerpUnclamped (a, b, t)" )]
    public class GlyphQuaternionLerpUnclamped : GlyphOp
    {
        public UnityEngine.Quaternion local_a;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "a", "local_a", false, true, false )]
        public GlyphDataSocket aSocket;
        public UnityEngine.Quaternion local_b;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "b", "local_b", false, true, false )]
        public GlyphDataSocket bSocket;
        /// <summary>
        /// The blend factor is passed through unchanged, so any float is accepted.
        /// </summary>
        public System.Single local_t;
        [GlyphDataSocket( typeof( System.Single ), true, "t", "local_t", false, true, false )]
        public GlyphDataSocket tSocket;
        public UnityEngine.Quaternion retValue;
        [GlyphDataPlug( typeof( UnityEngine.Quaternion ), "ResultGetData", true, "Quaternion", false, false )]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( aSocket.isItemActive )
            {
                local_a = aSocket.GetData<UnityEngine.Quaternion>();
            }
            if( bSocket.isItemActive )
            {
                local_b = bSocket.GetData<UnityEngine.Quaternion>();
            }
            if( tSocket.isItemActive )
            {
                local_t = tSocket.GetData<System.Single>();
            }

            // LerpUnclamped does not clamp t, so values above 1 or below 0 extrapolate before
            // normalization. For example, t 2 between the identity and a 90-degree turn about y
            // gives a turn well beyond 90 degrees, where the clamped Lerp node would return b.
            retValue = UnityEngine.Quaternion.LerpUnclamped(local_a, local_b, local_t);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Quaternion Quaternion.LerpUnclamped(Quaternion a, Quaternion b, Float t)\r\n\r\nInterpolates between a and b by t and normalizes the result afterwards. The parameter t is not clamped.\r\n\r\na\r\nb\r\nt\r\n";
        }
    }
}

/*
 * Blends between two rotations by a factor. Execute refreshes local_a, local_b and local_t from
 * whichever sockets are active and keeps the earlier values for the rest. It stores
 * Quaternion.Lerp of them in retValue and runs the base Execute; ResultGetData hands that blend to
 * readers.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Quaternion ), typeof( UnityEngine.Quaternion ), typeof( System.Single ) )]
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/Lerp", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Lerp (a, b, t)" )]
    public class GlyphQuaternionLerp : GlyphOp
    {
        public UnityEngine.Quaternion local_a;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "a", "local_a", false, true, false )]
        public GlyphDataSocket aSocket;
        public UnityEngine.Quaternion local_b;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "b", "local_b", false, true, false )]
        public GlyphDataSocket bSocket;
        /// <summary>
        /// The blend factor; values outside 0..1 are accepted here and limited by Lerp.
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

            // Lerp clamps t to 0..1 and normalizes the result. Example: t 0 returns a, t 1 returns
            // b, and t 1.5 also returns b because of the clamp. With t 0.5, blending the identity
            // with a 90-degree turn about y gives a 45-degree turn.
            retValue = UnityEngine.Quaternion.Lerp(local_a, local_b, local_t);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Quaternion Quaternion.Lerp(Quaternion a, Quaternion b, Float t)\r\n\r\nInterpolates between a and b by t and normalizes the result afterwards. The parameter t is clamped to the range [0, 1].\r\n\r\na\r\nb\r\nt\r\n";
        }
    }
}

/*
 * Computes the four-component dot product of two quaternions for use downstream. Execute reads
 * local_a and local_b from their sockets when each is active and otherwise reuses the stored
 * values. It saves Quaternion.Dot into retValue and calls the base Execute; ResultGetData returns
 * that saved float.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Quaternion ), typeof( UnityEngine.Quaternion ) )]
    [GlyphSupportsSocket( typeof( System.Single ) )]
    [GlyphNode( "Quaternion/Dot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Dot (a, b)" )]
    public class GlyphQuaternionDot : GlyphOp
    {
        public UnityEngine.Quaternion local_a;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "a", "local_a", false, true, false )]
        public GlyphDataSocket aSocket;
        public UnityEngine.Quaternion local_b;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "b", "local_b", false, true, false )]
        public GlyphDataSocket bSocket;
        /// <summary>
        /// Holds the last Dot result; ResultGetData reads it but does not refresh it.
        /// </summary>
        public System.Single retValue;
        [GlyphDataPlug( typeof( System.Single ), "ResultGetData", true, "Single", false, false )]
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

            // Example: the identity dotted with itself gives 1, and the identity dotted with a
            // 180-degree turn about any axis gives 0, because that quaternion's w is 0.
            retValue = UnityEngine.Quaternion.Dot(local_a, local_b);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Float Quaternion.Dot(Quaternion a, Quaternion b)\r\n\r\nThe dot product between two rotations.\r\n\r\na\r\nb\r\n";
        }
    }
}

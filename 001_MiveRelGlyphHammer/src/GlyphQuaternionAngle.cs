/*
 * Computes the angle in degrees between two rotations and holds it for downstream nodes. Execute
 * refreshes local_a and local_b from whichever sockets are active, stores Quaternion.Angle of the
 * pair in retValue, then runs the base Execute. ResultGetData later hands out that stored number,
 * so the plug shows the result of the most recent Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Quaternion ), typeof( UnityEngine.Quaternion ) )]
    [GlyphSupportsSocket( typeof( System.Single ) )]
    [GlyphNode( "Quaternion/Angle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Angle (a, b)" )]
    public class GlyphQuaternionAngle : GlyphOp
    {
        public UnityEngine.Quaternion local_a;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "a", "local_a", false, true, false )]
        public GlyphDataSocket aSocket;
        public UnityEngine.Quaternion local_b;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "b", "local_b", false, true, false )]
        public GlyphDataSocket bSocket;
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

            // Example: the identity compared with a 90-degree turn about the y axis gives 90, and
            // two identical rotations give 0.
            retValue = UnityEngine.Quaternion.Angle(local_a, local_b);

            return base.Execute( addl );
        }

        /// <summary>
        /// Returns the cached value; it does not recompute it.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Float Quaternion.Angle(Quaternion a, Quaternion b)\r\n\r\nReturns the angle in degrees between two rotations a and b.\r\n\r\na\r\nb\r\n";
        }
    }
}

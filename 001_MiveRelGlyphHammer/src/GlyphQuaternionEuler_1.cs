/*
 * Builds a rotation from a single Vector3 of Euler angles in degrees. Execute copies the socket
 * value into local_euler when the socket is active, stores Quaternion.Euler of it in retValue and
 * runs the base Execute, after which ResultGetData returns that rotation.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Vector3 ) )]
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/Euler", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Euler (euler)" )]
    public class GlyphQuaternionEuler_1 : GlyphOp
    {
        public UnityEngine.Vector3 local_euler;
        [GlyphDataSocket( typeof( UnityEngine.Vector3 ), true, "euler", "local_euler", false, true, false )]
        public GlyphDataSocket eulerSocket;
        public UnityEngine.Quaternion retValue;
        [GlyphDataPlug( typeof( UnityEngine.Quaternion ), "ResultGetData", true, "Quaternion", false, false )]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( eulerSocket.isItemActive )
            {
                local_euler = eulerSocket.GetData<UnityEngine.Vector3>();
            }

            // This gives the same result as the three-float Euler node with x, y and z taken from
            // the vector; for example, (0, 90, 0) gives a 90-degree turn about the y axis.
            retValue = UnityEngine.Quaternion.Euler(local_euler);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Quaternion Quaternion.Euler(Vector3 euler)\r\n\r\nReturns a rotation that rotates z degrees around the z axis, x degrees around the x axis, and y degrees around the y axis (in that order).\r\n\r\neuler\r\n";
        }
    }
}

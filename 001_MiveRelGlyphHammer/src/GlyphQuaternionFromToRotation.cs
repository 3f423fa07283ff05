/*
 * Produces the rotation that turns one direction into another. Execute updates local_fromDirection
 * and local_toDirection from whichever sockets are active, stores Quaternion.FromToRotation of the
 * pair in retValue and calls the base Execute. ResultGetData returns the stored rotation, so
 * readers see the result for the pair used in the last Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Vector3 ), typeof( UnityEngine.Vector3 ) )]
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/FromToRotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FromToRotation (fromDirection, toDirection)" )]
    public class GlyphQuaternionFromToRotation : GlyphOp
    {
        public UnityEngine.Vector3 local_fromDirection;
        [GlyphDataSocket( typeof( UnityEngine.Vector3 ), true, "fromDirection", "local_fromDirection", false, true, false )]
        public GlyphDataSocket fromDirectionSocket;
        public UnityEngine.Vector3 local_toDirection;
        [GlyphDataSocket( typeof( UnityEngine.Vector3 ), true, "toDirection", "local_toDirection", false, true, false )]
        public GlyphDataSocket toDirectionSocket;
        public UnityEngine.Quaternion retValue;
        [GlyphDataPlug( typeof( UnityEngine.Quaternion ), "ResultGetData", true, "Quaternion", false, false )]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( fromDirectionSocket.isItemActive )
            {
                local_fromDirection = fromDirectionSocket.GetData<UnityEngine.Vector3>();
            }
            if( toDirectionSocket.isItemActive )
            {
                local_toDirection = toDirectionSocket.GetData<UnityEngine.Vector3>();
            }

            // Example: from (0, 0, 1) to (0, 1, 0) gives a 90-degree turn about the x axis that
            // carries the first vector onto the second, and equal directions give the identity.
            // Only direction matters, so (0, 0, 5) behaves like (0, 0, 1).
            retValue = UnityEngine.Quaternion.FromToRotation(local_fromDirection, local_toDirection);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Quaternion Quaternion.FromToRotation(Vector3 fromDirection, Vector3 toDirection)\r\n\r\nCreates a rotation which rotates from fromDirection to toDirection.\r\n\r\nfromDirection\r\ntoDirection\r\n";
        }
    }
}

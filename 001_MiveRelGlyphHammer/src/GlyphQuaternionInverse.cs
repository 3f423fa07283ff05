/*
 * Inverts a rotation for downstream use. Execute replaces local_rotation with the socket value
 * when the socket is active, stores Quaternion.Inverse of it in retValue and then runs the base
 * Execute; ResultGetData returns retValue as computed by the last Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( UnityEngine.Quaternion ) )]
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/Inverse", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Inverse (rotation)" )]
    public class GlyphQuaternionInverse : GlyphOp
    {
        public UnityEngine.Quaternion local_rotation;
        [GlyphDataSocket( typeof( UnityEngine.Quaternion ), true, "rotation", "local_rotation", false, true, false )]
        public GlyphDataSocket rotationSocket;
        public UnityEngine.Quaternion retValue;
        [GlyphDataPlug( typeof( UnityEngine.Quaternion ), "ResultGetData", true, "Quaternion", false, false )]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( rotationSocket.isItemActive )
            {
                local_rotation = rotationSocket.GetData<UnityEngine.Quaternion>();
            }

            // Example: the inverse of a 30-degree turn about the y axis is a -30-degree turn about
            // the same axis, and multiplying a rotation by its inverse gives the identity.
            retValue = UnityEngine.Quaternion.Inverse(local_rotation);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Quaternion Quaternion.Inverse(Quaternion rotation)\r\n\r\nReturns the Inverse of rotation.\r\n\r\nrotation\r\n";
        }
    }
}

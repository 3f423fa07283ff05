/*
 * Builds a rotation from three separate angles in degrees. Each of local_x, local_y and local_z is
 * replaced by its socket's value only when that socket is active, so an unconnected component
 * keeps its last value. Quaternion.Euler combines the three into retValue, applying z, then x,
 * then y, and ResultGetData returns that rotation after Execute has run.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( System.Single ), typeof( System.Single ), typeof( System.Single ) )]
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/Euler", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Euler (x, y, z)" )]
    public class GlyphQuaternionEuler : GlyphOp
    {
        public System.Single local_x;
        [GlyphDataSocket( typeof( System.Single ), true, "x", "local_x", false, true, false )]
        public GlyphDataSocket xSocket;
        public System.Single local_y;
        [GlyphDataSocket( typeof( System.Single ), true, "y", "local_y", false, true, false )]
        public GlyphDataSocket ySocket;
        public System.Single local_z;
        [GlyphDataSocket( typeof( System.Single ), true, "z", "local_z", false, true, false )]
        public GlyphDataSocket zSocket;
        public UnityEngine.Quaternion retValue;
        [GlyphDataPlug( typeof( UnityEngine.Quaternion ), "ResultGetData", true, "Quaternion", false, false )]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The sockets are read independently; one active socket updates only its own
            // component.
            if( xSocket.isItemActive )
            {
                local_x = xSocket.GetData<System.Single>();
            }
            if( ySocket.isItemActive )
            {
                local_y = ySocket.GetData<System.Single>();
            }
            if( zSocket.isItemActive )
            {
                local_z = zSocket.GetData<System.Single>();
            }

            // Example: x 0, y 90, z 0 gives the same rotation as AngleAxis(90, up). Because the
            // order is z, x, y, swapping the values of x and z changes the result when both are
            // nonzero.
            retValue = UnityEngine.Quaternion.Euler(local_x, local_y, local_z);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Quaternion Quaternion.Euler(Float x, Float y, Float z)\r\n\r\nReturns a rotation that rotates z degrees around the z axis, x degrees around the x axis, and y degrees around the y axis (in that order).\r\n\r\nx\r\ny\r\nz\r\n";
        }
    }
}

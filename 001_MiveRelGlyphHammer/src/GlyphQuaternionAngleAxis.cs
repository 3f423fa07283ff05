/*
 * Builds a rotation of a given number of degrees around an axis. Execute pulls local_angle and
 * local_axis from their sockets when they are active and keeps the earlier values otherwise. It
 * stores Quaternion.AngleAxis of the two in retValue and runs the base Execute; the result plug
 * reads retValue through ResultGetData.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug( typeof( System.Single ), typeof( UnityEngine.Vector3 ) )]
    [GlyphSupportsSocket( typeof( UnityEngine.Quaternion ) )]
    [GlyphNode( "Quaternion/AngleAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AngleAxis (angle, axis)" )]
    public class GlyphQuaternionAngleAxis : GlyphOp
    {
        public System.Single local_angle;
        [GlyphDataSocket( typeof( System.Single ), true, "angle", "local_angle", false, true, false )]
        public GlyphDataSocket angleSocket;
        public UnityEngine.Vector3 local_axis;
        [GlyphDataSocket( typeof( UnityEngine.Vector3 ), true, "axis", "local_axis", false, true, false )]
        public GlyphDataSocket axisSocket;
        /// <summary>
        /// Holds the last computed rotation; ResultGetData returns it unchanged between executions.
        /// </summary>
        public UnityEngine.Quaternion retValue;
        [GlyphDataPlug( typeof( UnityEngine.Quaternion ), "ResultGetData", true, "Quaternion", false, false )]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if( angleSocket.isItemActive )
            {
                local_angle = angleSocket.GetData<System.Single>();
            }
            if( axisSocket.isItemActive )
            {
                local_axis = axisSocket.GetData<UnityEngine.Vector3>();
            }

            // The angle is in degrees. Example: angle 90 with axis (0, 1, 0) yields a rotation
            // that turns (0, 0, 1) into (1, 0, 0).
            retValue = UnityEngine.Quaternion.AngleAxis(local_angle, local_axis);

            return base.Execute( addl );
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Quaternion Quaternion.AngleAxis(Float angle, Vector3 axis)\r\n\r\nCreates a rotation which rotates angle degrees around axis.\r\n\r\nangle\r\naxis\r\n";
        }
    }
}

/*
 * Node that moves a current point toward a target point by at most a given distance, and outputs
 * the new point. Execute copies each connected socket into its local_ field, and unconnected ones
 * keep their stored values. Vector3.MoveTowards then fills retValue before control passes to the
 * base op, and ResultGetData returns the stored point.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3), typeof(float))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/MoveTowards", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="MoveTowards (current, target, maxDistanceDelta)")]
    public class GlyphVector3MoveTowards : GlyphOp
    {
        
        public Vector3 local_current;

        [GlyphDataSocket(typeof(Vector3), true, "current", "local_current", false, true)]
        public GlyphDataSocket currentSocket;
        
        public Vector3 local_target;

        [GlyphDataSocket(typeof(Vector3), true, "target", "local_target", false, true)]
        public GlyphDataSocket targetSocket;
        
        public float local_maxDistanceDelta;

        [GlyphDataSocket(typeof(float), true, "maxDistanceDelta", "local_maxDistanceDelta", false, true)]
        public GlyphDataSocket maxDistanceDeltaSocket;
        public Vector3 retValue;

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            
            if (currentSocket.isItemActive)
            {
                local_current = currentSocket.GetData<Vector3>();
            }
            
            
            if (targetSocket.isItemActive)
            {
                local_target = targetSocket.GetData<Vector3>();
            }
            
            
            // An unconnected maxDistanceDelta keeps local_maxDistanceDelta, so a value of 0
            // returns current unchanged unless current already equals target.
            if (maxDistanceDeltaSocket.isItemActive)
            {
                local_maxDistanceDelta = maxDistanceDeltaSocket.GetData<float>();
            }

            // The step goes in a straight line and never overshoots. With current (0, 0, 0) and
            // target (10, 0, 0), a delta of 3 gives (3, 0, 0), a delta of 20 gives exactly (10, 0,
            // 0), and a negative delta moves away from target. retValue is not written back into
            // local_current, so repeated runs with the same inputs give the same point.
            retValue = Vector3.MoveTowards(local_current, local_target, local_maxDistanceDelta);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector3 Vector3.MoveTowards(Vector3 current, Vector3 target, Float maxDistanceDelta)\r\n\r\nMoves a point current in a straight line towards a target point.\r\n\r\ncurrent\r\ntarget\r\nmaxDistanceDelta\r\n";
        }
    }
}

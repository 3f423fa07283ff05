/*
 * Node that combines two Vector3 inputs component by component, keeping the smaller value of each
 * axis, and outputs the result. Execute reads the connected sockets into local_lhs and local_rhs,
 * and an unconnected one keeps its field's value. It then stores Vector3.Min in retValue before
 * handing on to the base op. ResultGetData returns that stored vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3))]
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Min", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Min (lhs, rhs)")]
    public class GlyphVector3Min : GlyphOp
    {
        
        public Vector3 local_lhs;

        [GlyphDataSocket(typeof(Vector3), true, "lhs", "local_lhs", false, true)]
        public GlyphDataSocket lhsSocket;
        
        public Vector3 local_rhs;

        [GlyphDataSocket(typeof(Vector3), true, "rhs", "local_rhs", false, true)]
        public GlyphDataSocket rhsSocket;
        public Vector3 retValue;

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            
            // Skipping an inactive socket keeps local_lhs from its last value instead of resetting
            // it.
            if (lhsSocket.isItemActive)
            {
                local_lhs = lhsSocket.GetData<Vector3>();
            }
            
            
            if (rhsSocket.isItemActive)
            {
                local_rhs = rhsSocket.GetData<Vector3>();
            }

            // Each axis is chosen separately, so (1, 5, -2) and (3, 0, 4) give (1, 0, -2), a
            // vector equal to neither input.
            retValue = Vector3.Min(local_lhs, local_rhs);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Vector3 Vector3.Min(Vector3 lhs, Vector3 rhs)\r\n\r\nReturns a vector that is made from the smallest components of two vectors.\r\n\r\nlhs\r\nrhs\r\n";
        }
    }
}

/*
 * Graph node that computes the dot product of two Vector3 inputs and exposes it as a float output.
 * Execute copies each connected input into its local_ field, calls Vector3.Dot, stores the result
 * in retValue and then hands on to the base op. The result plug reads retValue through
 * ResultGetData, so it always reflects the most recent run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3))]
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNode("Vector3/Dot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Dot (lhs, rhs)")]
    public class GlyphVector3Dot : GlyphOp
    {
        
        public Vector3 local_lhs;

        [GlyphDataSocket(typeof(Vector3), true, "lhs", "local_lhs", false, true)]
        public GlyphDataSocket lhsSocket;
        
        public Vector3 local_rhs;

        [GlyphDataSocket(typeof(Vector3), true, "rhs", "local_rhs", false, true)]
        public GlyphDataSocket rhsSocket;
        public float retValue;

        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            
            // An unconnected socket is skipped, so local_lhs keeps whatever value the field
            // already holds, and that value is used.
            if (lhsSocket.isItemActive)
            {
                local_lhs = lhsSocket.GetData<Vector3>();
            }
            
            
            if (rhsSocket.isItemActive)
            {
                local_rhs = rhsSocket.GetData<Vector3>();
            }

            // Example: (1, 2, 3) and (4, 5, 6) give 4 + 10 + 18 = 32.
            retValue = Vector3.Dot(local_lhs, local_rhs);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "Float Vector3.Dot(Vector3 lhs, Vector3 rhs)\r\n\r\nDot Product of two vectors.\r\n\r\nlhs\r\nrhs\r\n";
        }
    }
}

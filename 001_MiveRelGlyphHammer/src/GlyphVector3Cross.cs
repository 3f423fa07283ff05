/*
 * Computes the cross product of two Vector3 inputs during Execute and keeps it in retValue, which
 * ResultGetData hands to the result plug. Each input is optional. When its socket is inactive, the
 * matching local field keeps its earlier value and is used again.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3))]

    // returns Vector3

    [GlyphSupportsSocket(typeof(Vector3))]

    // Cross (Vector3 lhs, Vector3 rhs)
    //
    // Cross Product of two vectors.
    //
    // lhs
    // rhs

    [GlyphNode("Vector3/Cross", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Cross (lhs, rhs)")]
    public class GlyphVector3Cross : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector3 local_lhs;
        public Vector3 local_rhs;

        public Vector3 retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector3), true, "lhs", "local_lhs", false, true, false)]
        public GlyphDataSocket lhsSocket;

        [GlyphDataSocket(typeof(Vector3), true, "rhs", "local_rhs", false, true, false)]
        public GlyphDataSocket rhsSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (lhsSocket.isItemActive == true)
            {
                local_lhs = lhsSocket.GetData<Vector3>();
            }

            if (rhsSocket.isItemActive == true)
            {
                local_rhs = rhsSocket.GetData<Vector3>();
            }


            // The order of the inputs matters, because swapping them flips the sign. For example,
            // lhs (1, 0, 0) and rhs (0, 1, 0) give (0, 0, 1), while the reverse order gives (0, 0,
            // -1). Parallel inputs give the zero vector.
            retValue = Vector3.Cross(local_lhs, local_rhs);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the product cached by the latest Execute, not a fresh computation.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "Vector3 Vector3.Cross(Vector3 lhs, Vector3 rhs)\r\n" + "\r\n" + "Cross Product of two vectors.\r\n" +
                "\r\nlhs" +
                "\r\nrhs" +
                "\r\n";
        }
    }
}

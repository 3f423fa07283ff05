/*
 * Computes the component-wise minimum of two Vector2Int inputs during Execute and stores it in
 * retValue, which ResultGetData returns for the result plug. Both inputs are optional. An inactive
 * socket leaves its local field as it was, so the value already held in that field is used again.
 * Reading the result before any Execute returns whatever retValue already holds.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector2Int), typeof(Vector2Int))]

    // returns Vector2Int

    [GlyphSupportsSocket(typeof(Vector2Int))]

    // Min (Vector2Int lhs, Vector2Int rhs)
    //
    // Returns a vector that is made from the smallest components of two vectors.
    //
    // lhs
    // rhs

    [GlyphNode("Vector2Int/Min", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Min (lhs, rhs)")]
    public class GlyphVector2IntMin : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int local_lhs;
        public Vector2Int local_rhs;

        public Vector2Int retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "lhs", null, false, true, false)]
        public GlyphDataSocket lhsSocket;

        [GlyphDataSocket(typeof(Vector2Int), true, "rhs", null, false, true, false)]
        public GlyphDataSocket rhsSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector2Int), "ResultGetData", true, "Vector2Int", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (lhsSocket.isItemActive == true)
            {
                local_lhs = lhsSocket.GetData<Vector2Int>();
            }

            if (rhsSocket.isItemActive == true)
            {
                local_rhs = rhsSocket.GetData<Vector2Int>();
            }


            // Each component is compared on its own. For example, lhs (1, 5) and rhs (3, 2) give
            // (1, 2).
            retValue = Vector2Int.Min(local_lhs, local_rhs);

            // The result is stored before control passes to the base execution step, so anything
            // that reads the result plug afterwards sees the new value.
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "Vector2Int Vector2Int.Min(Vector2Int lhs, Vector2Int rhs)\r\n" + "\r\n" + "Returns a vector that is made from the smallest components of two vectors.\r\n" +
                "\r\nlhs" +
                "\r\nrhs" +
                "\r\n";
        }
    }
}

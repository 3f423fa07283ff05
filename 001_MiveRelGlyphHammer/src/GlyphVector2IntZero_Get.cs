/*
 * Supplies the constant vector (0, 0) through its zero plug. The node has no input sockets and
 * does not override Execute, so each call of zero_GetData takes the value straight from
 * Vector2Int.zero.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    // returns Vector2Int

    [GlyphSupportsSocket(typeof(Vector2Int))]

    // zero
    //
    // Shorthand for writing Vector2Int (0, 0).

    [GlyphNode("Vector2Int/Zero", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Zero_Get")]
    public class GlyphVector2IntZero_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        // --- Sockets ---

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector2Int), "zero_GetData", true, "zero", false, false)]
        public GlyphDataPlug zeroPlug;

        // --- Node methods ---

        public object zero_GetData()
        {
            return Vector2Int.zero;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The tooltip joins the property name, a blank line and the description, using CRLF
            // line breaks.
            return "zero\r\n" + "\r\n" + "Shorthand for writing Vector2Int (0, 0).\r\n" +
                "\r\n";
        }
    }
}

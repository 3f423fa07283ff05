/*
 * Supplies the constant vector (1, 0) through its right plug. The node has no input sockets and
 * does not override Execute, so each call of right_GetData takes the value straight from
 * Vector2Int.right.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    // returns Vector2Int

    [GlyphSupportsSocket(typeof(Vector2Int))]

    // right
    //
    // Shorthand for writing Vector2Int (1, 0).

    [GlyphNode("Vector2Int/Right", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Right_Get")]
    public class GlyphVector2IntRight_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        // --- Sockets ---

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector2Int), "right_GetData", true, "right", false, false)]
        public GlyphDataPlug rightPlug;

        // --- Node methods ---

        public object right_GetData()
        {
            return Vector2Int.right;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The tooltip joins the property name, a blank line and the description, using CRLF
            // line breaks.
            return "right\r\n" + "\r\n" + "Shorthand for writing Vector2Int (1, 0).\r\n" +
                "\r\n";
        }
    }
}

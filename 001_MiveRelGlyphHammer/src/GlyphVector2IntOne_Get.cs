/*
 * Supplies the constant vector (1, 1) through its one plug. The node has no input sockets and does
 * not override Execute, so each call of one_GetData takes the value straight from Vector2Int.one.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    // returns Vector2Int

    [GlyphSupportsSocket(typeof(Vector2Int))]

    // one
    //
    // Shorthand for writing Vector2Int (1, 1).

    [GlyphNode("Vector2Int/One", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "One_Get")]
    public class GlyphVector2IntOne_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        // --- Sockets ---

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector2Int), "one_GetData", true, "one", false, false)]
        public GlyphDataPlug onePlug;

        // --- Node methods ---

        public object one_GetData()
        {
            return Vector2Int.one;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The tooltip joins the property name, a blank line and the description, using CRLF
            // line breaks.
            return "one\r\n" + "\r\n" + "Shorthand for writing Vector2Int (1, 1).\r\n" +
                "\r\n";
        }
    }
}

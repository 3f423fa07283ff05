/*
 * Supplies the constant vector (0, 1) through its up plug. The node has no input sockets and does
 * not override Execute, so each call of up_GetData takes the value straight from Vector2Int.up.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    // returns Vector2Int

    [GlyphSupportsSocket(typeof(Vector2Int))]

    // up
    //
    // Shorthand for writing Vector2Int (0, 1).

    [GlyphNode("Vector2Int/Up", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Up_Get")]
    public class GlyphVector2IntUp_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        // --- Sockets ---

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector2Int), "up_GetData", true, "up", false, false)]
        public GlyphDataPlug upPlug;

        // --- Node methods ---

        public object up_GetData()
        {
            return Vector2Int.up;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The tooltip joins the property name, a blank line and the description, using CRLF
            // line breaks.
            return "up\r\n" + "\r\n" + "Shorthand for writing Vector2Int (0, 1).\r\n" +
                "\r\n";
        }
    }
}

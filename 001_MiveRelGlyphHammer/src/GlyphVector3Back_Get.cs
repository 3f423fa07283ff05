/*
 * Supplies the constant vector (0, 0, -1) through its back plug. The node has no input sockets and
 * does not override Execute, so each call of back_GetData takes the value straight from
 * Vector3.back.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    // returns Vector3

    [GlyphSupportsSocket(typeof(Vector3))]

    // back
    //
    // Shorthand for writing Vector3(0, 0, -1).

    [GlyphNode("Vector3/Back", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Back_Get")]
    public class GlyphVector3Back_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        // --- Sockets ---

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector3), "back_GetData", true, "back", false, false)]
        public GlyphDataPlug backPlug;

        // --- Node methods ---

        public object back_GetData()
        {
            return Vector3.back;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The tooltip joins the property name, a blank line and the description, using CRLF
            // line breaks.
            return "back\r\n" + "\r\n" + "Shorthand for writing Vector3(0, 0, -1).\r\n" +
                "\r\n";
        }
    }
}

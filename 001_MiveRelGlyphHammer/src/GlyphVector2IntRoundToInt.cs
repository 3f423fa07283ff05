/*
 * Converts a Vector2 input to a Vector2Int during Execute by rounding each component. The result
 * is cached in retValue for ResultGetData to hand to the result plug. The v input is optional:
 * when its socket is inactive, local_v keeps its previous value and is rounded again.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector2))]

    // returns Vector2Int

    [GlyphSupportsSocket(typeof(Vector2Int))]

    // RoundToInt (Vector2 v)
    //
    // Converts a  Vector2 to a Vector2Int by doing a Round to each value.
    //
    // v

    [GlyphNode("Vector2Int/RoundToInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RoundToInt (v)")]
    public class GlyphVector2IntRoundToInt : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2 local_v;

        public Vector2Int retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2), true, "v", "local_v", false, true, false)]
        public GlyphDataSocket vSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector2Int), "ResultGetData", true, "Vector2Int", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (vSocket.isItemActive == true)
            {
                local_v = vSocket.GetData<Vector2>();
            }


            // Each component is rounded to the nearest integer on its own. For example, (1.4,
            // -2.6) gives (1, -3).
            retValue = Vector2Int.RoundToInt(local_v);

            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The tooltip text is the signature line, a blank line, the description and the
            // parameter name, joined with CRLF breaks.
            return "Vector2Int Vector2Int.RoundToInt(Vector2 v)\r\n" + "\r\n" + "Converts a  Vector2 to a Vector2Int by doing a Round to each value.\r\n" +
                "\r\nv" +
                "\r\n";
        }
    }
}

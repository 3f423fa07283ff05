/*
 * Multiplies two Vector2Int inputs component by component during Execute and caches the product in
 * retValue, from which ResultGetData serves the result plug. Inputs a and b are each optional. An
 * inactive socket leaves the matching local field unchanged, so the last value stored there takes
 * part in the product.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector2Int), typeof(Vector2Int))]

    // returns Vector2Int

    [GlyphSupportsSocket(typeof(Vector2Int))]

    // Scale (Vector2Int a, Vector2Int b)
    //
    // Multiplies two vectors component-wise.
    //
    // a
    // b

    [GlyphNode("Vector2Int/Scale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Scale (a, b)")]
    public class GlyphVector2IntScale : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int local_a;
        public Vector2Int local_b;

        public Vector2Int retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "a", null, false, true, false)]
        public GlyphDataSocket aSocket;

        [GlyphDataSocket(typeof(Vector2Int), true, "b", null, false, true, false)]
        public GlyphDataSocket bSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector2Int), "ResultGetData", true, "Vector2Int", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (aSocket.isItemActive == true)
            {
                local_a = aSocket.GetData<Vector2Int>();
            }

            if (bSocket.isItemActive == true)
            {
                local_b = bSocket.GetData<Vector2Int>();
            }


            // No dot product is formed here: x multiplies x and y multiplies y. For example, a (2,
            // 3) and b (4, -1) give (8, -3).
            retValue = Vector2Int.Scale(local_a, local_b);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the value cached by the latest Execute. Before the first Execute, it is whatever
        /// retValue already holds.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "Vector2Int Vector2Int.Scale(Vector2Int a, Vector2Int b)\r\n" + "\r\n" + "Multiplies two vectors component-wise.\r\n" +
                "\r\na" +
                "\r\nb" +
                "\r\n";
        }
    }
}

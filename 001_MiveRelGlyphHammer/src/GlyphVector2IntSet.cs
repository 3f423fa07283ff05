using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{

    /// <summary>
    /// Takes a target vector and two ints, and offers the changed vector on its result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(Vector2Int), typeof(Int32), typeof(Int32))]

    // returns Vector2Int


    // Set (Int x, Int y)
    //
    // Set x and y components of an existing Vector2Int.
    //
    // x
    // y

    [GlyphNode("Vector2Int/Set", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Set (x, y)")]
    public class GlyphVector2IntSet : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;
        public int local_x;
        public int local_y;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Vector2Int), "ResultGetData", true, "Vector2Int")]
        public GlyphDataPlug result;

        [GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;

        [GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;

        // --- Plugs ---

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target vector is required, and a missing one throws before x and y are read.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // An inactive x or y keeps its last stored value, which the socket attribute names as
            // local_x or local_y.
            if (xSocket.isItemActive == true)
            {
                local_x = xSocket.GetData<int>();
            }

            if (ySocket.isItemActive == true)
            {
                local_y = ySocket.GetData<int>();
            }


            // Both components of the _refTarget field are replaced, so its previous x and y do not
            // matter.
            _refTarget.Set(local_x, local_y);

            return base.Execute(addl);
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "Void Vector2Int.Set(Int x, Int y)\r\n" + "\r\n" + "Set x and y components of an existing Vector2Int.\r\n" +
                "\r\nx" +
                "\r\ny" +
                "\r\n";
        }
    }
}

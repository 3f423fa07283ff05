using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Takes a target vector and an int, and offers the changed vector on its result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(Vector2Int), typeof(int))]

    // returns int

    // x
    //
    // X component of the vector.

    [GlyphNode("Vector2Int/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "X_Set")]
    public class GlyphVector2IntX : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;
        public int local_x;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Vector2Int), "ResultGetData", true, "Vector2Int")]
        public GlyphDataPlug result;

        [GlyphDataSocket(typeof(int), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;

        // --- Plugs ---

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target vector is required; a missing one throws before x is read.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // An inactive x keeps its last stored value, which is zero by default.
            if (xSocket.isItemActive == true)
            {
                local_x = xSocket.GetData<int>();
            }


            // Only x changes on the _refTarget field, and y keeps the value read from the input.
            _refTarget.x = local_x;

            return base.Execute(addl);
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "x\r\n" + "\r\n" + "X component of the vector.\r\n" +
                "\r\n";
        }
    }
}

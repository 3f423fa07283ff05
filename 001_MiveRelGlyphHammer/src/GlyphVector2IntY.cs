using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Takes a target vector and an int, and offers the changed vector on its result plug.
    /// </summary>
    [GlyphSupportsPlug(typeof(Vector2Int), typeof(int))]

    // returns int

    // y
    //
    // Y component of the vector.

    [GlyphNode("Vector2Int/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Set")]
    public class GlyphVector2IntY : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;
        public int local_y;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Vector2Int), "ResultGetData", true, "Vector2Int")]
        public GlyphDataPlug result;

        [GlyphDataSocket(typeof(int), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;

        // --- Plugs ---

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target vector is required; a missing one throws before y is read.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // An inactive y keeps its last stored value, which is zero by default.
            if (ySocket.isItemActive == true)
            {
                local_y = ySocket.GetData<int>();
            }


            // Only y changes on the _refTarget field, and x keeps the value read from the input.
            _refTarget.y = local_y;

            return base.Execute(addl);
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "y\r\n" + "\r\n" + "Y component of the vector.\r\n" +
                "\r\n";
        }
    }
}

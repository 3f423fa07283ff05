/*
 * Reads a Vector2Int from the target socket and returns its y component through the y plug. The
 * value is computed each time y_GetData is called rather than in an execution step.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector2Int))]

    // returns int

    [GlyphSupportsSocket(typeof(int))]

    // y
    //
    // Y component of the vector.

    [GlyphNode("Vector2Int/Y", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Y_Get")]
    public class GlyphVector2IntY_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(int), "y_GetData", true, "y", false, false)]
        public GlyphDataPlug yPlug;

        // --- Node methods ---

        public object y_GetData()
        {
            // The target vector is required. An inactive socket makes the read throw instead of
            // returning a component of an old vector.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // The int is returned boxed as object. For example, (7, -2) gives -2.
            return _refTarget.y;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "y\r\n" + "\r\n" + "Y component of the vector.\r\n" +
                "\r\n";
        }
    }
}

/*
 * Reads a Vector2Int from the target socket and returns its x component through the x plug. The
 * value is computed each time x_GetData is called rather than in an execution step.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector2Int))]

    // returns int

    [GlyphSupportsSocket(typeof(int))]

    // x
    //
    // X component of the vector.

    [GlyphNode("Vector2Int/X", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "X_Get")]
    public class GlyphVector2IntX_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(int), "x_GetData", true, "x", false, false)]
        public GlyphDataPlug xPlug;

        // --- Node methods ---

        public object x_GetData()
        {
            // The target vector is required. An inactive socket makes the read throw instead of
            // returning a component of an old vector.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // The int is returned boxed as object. For example, (7, -2) gives 7.
            return _refTarget.x;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "x\r\n" + "\r\n" + "X component of the vector.\r\n" +
                "\r\n";
        }
    }
}

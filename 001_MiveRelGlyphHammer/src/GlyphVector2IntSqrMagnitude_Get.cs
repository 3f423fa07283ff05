/*
 * Reads a Vector2Int from the target socket each time sqrMagnitude_GetData runs and returns its
 * squared length as an int. The class does not override Execute, so the value is worked out at
 * read time.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector2Int))]

    // returns int

    [GlyphSupportsSocket(typeof(int))]

    // sqrMagnitude
    //
    // Returns the squared length of this vector (Read Only).

    [GlyphNode("Vector2Int/SqrMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SqrMagnitude_Get")]
    public class GlyphVector2IntSqrMagnitude_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(int), "sqrMagnitude_GetData", true, "sqrMagnitude", false, false)]
        public GlyphDataPlug sqrMagnitudePlug;

        // --- Node methods ---

        public object sqrMagnitude_GetData()
        {
            // Without an active target socket there is no vector to measure, so the read fails
            // with an exception naming that socket.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // The squared length is x*x + y*y with no square root, which keeps the result an
            // integer. For example, (3, 4) gives 25.
            return _refTarget.sqrMagnitude;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "sqrMagnitude\r\n" + "\r\n" + "Returns the squared length of this vector (Read Only).\r\n" +
                "\r\n";
        }
    }
}

/*
 * Reads a Vector2Int from the target socket each time magnitude_GetData runs and returns its
 * length as a float. The class does not override Execute, so the value is worked out at read time
 * from whatever the socket holds then.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Vector2Int))]

    // returns float

    [GlyphSupportsSocket(typeof(float))]

    // magnitude
    //
    // Returns the length of this vector (Read Only).

    [GlyphNode("Vector2Int/Magnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Magnitude_Get")]
    public class GlyphVector2IntMagnitude_Get : GlyphNoOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(float), "magnitude_GetData", true, "magnitude", false, false)]
        public GlyphDataPlug magnitudePlug;

        // --- Node methods ---

        public object magnitude_GetData()
        {
            // The target vector has no fallback value. An inactive socket aborts the read with an
            // exception instead of measuring a stale vector.
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // The length is the square root of x*x + y*y as a float. For example, (3, 4) gives 5.
            return _refTarget.magnitude;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "magnitude\r\n" + "\r\n" + "Returns the length of this vector (Read Only).\r\n" +
                "\r\n";
        }
    }
}

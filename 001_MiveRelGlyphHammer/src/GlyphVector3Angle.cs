using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{

    /// <summary>
    /// Two Vector3 inputs give one float output in degrees.
    /// </summary>
    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3))]

    // returns float

    [GlyphSupportsSocket(typeof(float))]

    // Angle (Vector3 from, Vector3 to)
    //
    // Returns the angle in degrees between from and to.
    //
    // fromThe vector from which the angular difference is measured.
    // toThe vector to which the angular difference is measured.

    [GlyphNode("Vector3/Angle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Angle (from, to)")]
    public class GlyphVector3Angle : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector3 local_from;
        public Vector3 local_to;

        public float retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector3), true, "from", "local_from", false, true, false)]
        public GlyphDataSocket fromSocket;

        [GlyphDataSocket(typeof(Vector3), true, "to", "local_to", false, true, false)]
        public GlyphDataSocket toSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive input keeps its last stored value, which the socket attribute names as
            // local_from or local_to.
            if (fromSocket.isItemActive == true)
            {
                local_from = fromSocket.GetData<Vector3>();
            }

            if (toSocket.isItemActive == true)
            {
                local_to = toSocket.GetData<Vector3>();
            }


            // The angle is unsigned in degrees, for example (1, 0, 0) to (0, 1, 0) gives 90, and
            // swapping the inputs gives the same value.
            retValue = Vector3.Angle(local_from, local_to);

            return base.Execute(addl);
        }

        /// <summary>
        /// This returns the value stored by the last Execute, and stays zero until Execute has run.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The parameter lines have no space between the name and its text, matching the
            // attribute comments above.
            return "Float Vector3.Angle(Vector3 from, Vector3 to)\r\n" + "\r\n" + "Returns the angle in degrees between from and to.\r\n" +
                "\r\nfromThe vector from which the angular difference is measured." +
                "\r\ntoThe vector to which the angular difference is measured." +
                "\r\n";
        }
    }
}

/*
 * Measures the straight-line distance between two Vector3 inputs during Execute and caches it as a
 * float in retValue for ResultGetData to pass to the result plug. Inputs a and b are optional. An
 * inactive socket keeps the matching local field as it was.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{

    [GlyphSupportsPlug(typeof(Vector3), typeof(Vector3))]

    // returns float

    [GlyphSupportsSocket(typeof(float))]

    // Distance (Vector3 a, Vector3 b)
    //
    // Returns the distance between a and b.
    //
    // a
    // b

    [GlyphNode("Vector3/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance (a, b)")]
    public class GlyphVector3Distance : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector3 local_a;
        public Vector3 local_b;

        public float retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector3), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;

        [GlyphDataSocket(typeof(Vector3), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (aSocket.isItemActive == true)
            {
                local_a = aSocket.GetData<Vector3>();
            }

            if (bSocket.isItemActive == true)
            {
                local_b = bSocket.GetData<Vector3>();
            }


            // The distance is the length of a minus b, so the order of the inputs makes no
            // difference. For example, (0, 0, 0) and (3, 4, 0) give 5.
            retValue = Vector3.Distance(local_a, local_b);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the float, boxed as object, from the latest Execute. Until Execute runs, it is
        /// whatever retValue already holds.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "Float Vector3.Distance(Vector3 a, Vector3 b)\r\n" + "\r\n" + "Returns the distance between a and b.\r\n" +
                "\r\na" +
                "\r\nb" +
                "\r\n";
        }
    }
}

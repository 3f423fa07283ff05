/*
 * Limits the length of a Vector3 input to a float maximum during Execute and caches the result in
 * retValue, which ResultGetData returns for the result plug. Both the vector and maxLength are
 * optional inputs. An inactive socket leaves its local field as it was, so the previous vector or
 * limit is used again.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{

    [GlyphSupportsPlug(typeof(Vector3), typeof(float))]

    // returns Vector3

    [GlyphSupportsSocket(typeof(Vector3))]

    // ClampMagnitude (Vector3 vector, Single maxLength)
    //
    // Returns a copy of vector with its magnitude clamped to maxLength.
    //
    // vector
    // maxLength

    [GlyphNode("Vector3/ClampMagnitude", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClampMagnitude (vector, maxLength)")]
    public class GlyphVector3ClampMagnitude : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector3 local_vector;
        public float local_maxLength;

        public Vector3 retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector3), true, "vector", "local_vector", false, true, false)]
        public GlyphDataSocket vectorSocket;

        [GlyphDataSocket(typeof(float), true, "maxLength", "local_maxLength", false, true, false)]
        public GlyphDataSocket maxLengthSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(Vector3), "ResultGetData", true, "Vector3", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (vectorSocket.isItemActive == true)
            {
                local_vector = vectorSocket.GetData<Vector3>();
            }

            if (maxLengthSocket.isItemActive == true)
            {
                local_maxLength = maxLengthSocket.GetData<float>();
            }


            // A vector no longer than maxLength comes back unchanged, while a longer one is scaled
            // down along its own direction. For example, (3, 4, 0) with maxLength 2 gives (1.2,
            // 1.6, 0).
            retValue = Vector3.ClampMagnitude(local_vector, local_maxLength);

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the clamped vector cached by the latest Execute, not a fresh computation.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            // The tooltip lists the signature, the description and both parameter names, separated
            // by CRLF breaks.
            return "Vector3 Vector3.ClampMagnitude(Vector3 vector, Float maxLength)\r\n" + "\r\n" + "Returns a copy of vector with its magnitude clamped to maxLength.\r\n" +
                "\r\nvector" +
                "\r\nmaxLength" +
                "\r\n";
        }
    }
}

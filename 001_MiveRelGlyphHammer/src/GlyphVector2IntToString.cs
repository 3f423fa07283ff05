/*
 * Turns a Vector2Int from the target socket into its text form during Execute and caches the
 * string in retValue, which ResultGetData passes to the result plug. The target is a required
 * input. An inactive target socket stops Execute with an exception before anything is stored.
 */
using System;
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{

    [GlyphSupportsPlug(typeof(Vector2Int))]

    // returns String

    [GlyphSupportsSocket(typeof(string))]

    // ToString ()
    //
    // Returns a nicely formatted string for this vector.

    [GlyphNode("Vector2Int/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
    public class GlyphVector2IntToString : GlyphOp
    {
                            // --- Exposed Data ---

        // --- Instance Data    ---

        public Vector2Int _refTarget;

        public string retValue;

        // --- Sockets ---

        [GlyphDataSocket(typeof(Vector2Int), true, "Vector2Int", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // --- Plugs ---

        [GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        // --- Node methods ---

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<Vector2Int>();

            // Unity formats the vector as its two components in parentheses. For example, (3, 4)
            // becomes "(3, 4)".
            retValue = _refTarget.ToString();

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the string from the latest Execute. If Execute threw, retValue stays as it was
        /// before that call.
        /// </summary>
        public object ResultGetData()
        {
            return retValue;
        }

        // Tooltip

        public override string GetTooltip()
        {
            return "String Vector2Int.ToString()\r\n" + "\r\n" + "Returns a nicely formatted string for this vector.\r\n" +
                "\r\n";
        }
    }
}

/*
 * Execution node that renders a float Bounds as text using a number format from an input socket.
 * Execute reads the box and the format string, stores the result in retValue and continues through
 * base.Execute. ResultGetData returns that stored string, so the output changes only when the node
 * runs.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.Bounds), typeof(string))]
    [GlyphSupportsSocket(typeof(string))]
    [GlyphNode("Bounds/ToString", 100, 100, 0, 8, 0,
                20, 0, false, false, false, true, null,
                functionSignature: "ToString (format)")]
    public class GlyphBoundsToString_1 : GlyphOp
    {
        public UnityEngine.Bounds _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Bounds), true, "Bounds", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Format passed to Bounds.ToString; the socket attribute below names this field by the
        /// string "local_format".
        /// </summary>
        public string local_format;
        [GlyphDataSocket(typeof(string), true,
                    "format", "local_format", false,
           true, false)]
        public GlyphDataSocket formatSocket;
        public string retValue;
        [GlyphDataPlug(typeof(string),
                "ResultGetData", true,
    "String", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[]
        Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(
                            _refTargetSocket);
            }
            _refTarget = _refTargetSocket
                         .GetData<UnityEngine.Bounds>();
            // An inactive format socket keeps the previous local_format, so the last format given
            // stays in effect.
            if (formatSocket.isItemActive)
            {
                local_format = formatSocket
                               .GetData<System.String>();
            }
            // The format applies to each float component of the centre and extents, so "F1" prints
            // one decimal place per value.
            retValue = _refTarget.ToString(local_format);


            return base.Execute(addl);
        }
        public object ResultGetData()
        {
            return retValue;
        }


        public override string GetTooltip()
        {
            return "String Bounds.ToString(String format)" + "\r\n\r\n" + "Returns a nicely formatted string for the bounds." + "\r\n\r\n" + "format" + "\r\n";
        }

    }

}

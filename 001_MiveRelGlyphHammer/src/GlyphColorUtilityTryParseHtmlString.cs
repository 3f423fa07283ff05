/// Reference: ColorUtility.TryParseHtmlString(String htmlString, Color& color)
/// Ordinal: 0
/// Python Identifier: TryParseHtmlString
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// ColorUtility/TryParseHtmlString
    /// ColorUtility.TryParseHtmlString(String htmlString, Color& color)
    /// Attempts to convert a html color string.
    /// 
    /// htmlStringCase insensitive html string to be converted into a color.
    /// colorThe converted color.
    /// True if the string was successfully converted else false.
    /// </summary>
    [GlyphNodeAttribute("ColorUtility/TryParseHtmlString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TryParseHtmlString (htmlString, color)")]
    [GlyphSupportsPlug(new Type[] { typeof(System.String) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Color), typeof(System.Boolean) })]
    public class GlyphColorUtilityTryParseHtmlString : GlyphOp
    {
        // Fallback input bound to the socket. It keeps its last value when the socket is inactive,
        // and it may be null.
        public string local_htmlString;
        [GlyphDataSocketAttribute(typeof(System.String), true, "htmlString", "local_htmlString", false, true, false)]
        public GlyphDataSocket htmlStringSocket;
        // Filled through the out argument on every Execute, including failed parses, so it must
        // not be read without checking retValue.
        public UnityEngine.Color colorValue;
        [GlyphDataPlugAttribute(typeof(UnityEngine.Color), "colorGetData", true, "color", false, false)]
        public GlyphDataPlug colorPlug;
        // The success flag from the parse; colorValue is meaningful only when this is true.
        public System.Boolean retValue;
        [GlyphDataPlugAttribute(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket reuses local_htmlString, which makes repeated runs deterministic
            // for an unwired input.
            if (this.htmlStringSocket.isItemActive)
            {
                this.local_htmlString = htmlStringSocket.GetData<System.String>();
            }
            // The out parameter writes directly into the field, so both plugs update together
            // before downstream nodes pull them.
            this.retValue = UnityEngine.ColorUtility.TryParseHtmlString(this.local_htmlString, out this.colorValue);
            return base.Execute(addl);
        }

        // Boxed colour from the last parse. Read it together with ResultGetData to tell success
        // from failure.
        public object colorGetData()
        {
            return colorValue;
        }
        // Boxed bool from the last parse, false before any Execute.
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// Bool ColorUtility.TryParseHtmlString(String htmlString, Color& color)
        /// 
        /// Attempts to convert a html color string.
        /// 
        /// htmlStringCase insensitive html string to be converted into a color.
        /// colorThe converted color.
        /// True if the string was successfully converted else false.
        /// </summary>
        public override string GetTooltip()
        {
            return "Bool ColorUtility.TryParseHtmlString(String htmlString, Color& color)\r\n\r\nAttempts to convert a html color string.\r\n\r\nhtmlStringCase insensitive html string to be converted into a color.\r\ncolorThe converted color.\r\nTrue if the string was successfully converted else false.\r\n";
        }

    }
}

/// Reference: ColorUtility.ToHtmlStringRGBA(Color color)
/// Ordinal: 0
/// Python Identifier: ToHtmlStringRGBA
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// ColorUtility/ToHtmlStringRGBA
    /// ColorUtility.ToHtmlStringRGBA(Color color)
    /// Returns the color as a hexadecimal string in the format "RRGGBBAA".
    /// 
    /// colorThe color to be converted.
    /// Hexadecimal string representing the color.
    /// </summary>
    [GlyphNodeAttribute("ColorUtility/ToHtmlStringRGBA", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToHtmlStringRGBA (color)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Color) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.String) })]
    public class GlyphColorUtilityToHtmlStringRGBA : GlyphOp
    {
        // Fallback colour bound as the socket's local value. It keeps its previous value when the
        // socket is inactive.
        public UnityEngine.Color local_color;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Color), true, "color", "local_color", false, true, false)]
        public GlyphDataSocket colorSocket;
        public string retValue;
        [GlyphDataPlugAttribute(typeof(System.String), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive socket leaves local_color unchanged rather than failing, because this
            // static call has no target.
            if (this.colorSocket.isItemActive)
            {
                this.local_color = colorSocket.GetData<UnityEngine.Color>();
            }
            // Yields eight hex digits, with alpha as the last pair.
            this.retValue = UnityEngine.ColorUtility.ToHtmlStringRGBA(this.local_color);
            // The result is set first so that downstream pulls during base.Execute see this run's
            // string.
            return base.Execute(addl);
        }

        // Returns the cached string, or null before any Execute.
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// String ColorUtility.ToHtmlStringRGBA(Color color)
        /// 
        /// Returns the color as a hexadecimal string in the format "RRGGBBAA".
        /// 
        /// colorThe color to be converted.
        /// Hexadecimal string representing the color.
        /// </summary>
        public override string GetTooltip()
        {
            return "String ColorUtility.ToHtmlStringRGBA(Color color)\r\n\r\nReturns the color as a hexadecimal string in the format \"RRGGBBAA\".\r\n\r\ncolorThe color to be converted.\r\nHexadecimal string representing the color.\r\n";
        }

    }
}

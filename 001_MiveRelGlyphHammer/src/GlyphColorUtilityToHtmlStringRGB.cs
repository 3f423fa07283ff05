/// Reference: ColorUtility.ToHtmlStringRGB(Color color)
/// Ordinal: 0
/// Python Identifier: ToHtmlStringRGB
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// ColorUtility/ToHtmlStringRGB
    /// ColorUtility.ToHtmlStringRGB(Color color)
    /// Returns the color as a hexadecimal string in the format "RRGGBB".
    /// 
    /// colorThe color to be converted.
    /// Hexadecimal string representing the color.
    /// </summary>
    [GlyphNodeAttribute("ColorUtility/ToHtmlStringRGB", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToHtmlStringRGB (color)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Color) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.String) })]
    public class GlyphColorUtilityToHtmlStringRGB : GlyphOp
    {
        // Fallback colour used when the socket is inactive. The attribute binds it as the socket's
        // local value, so it persists between runs.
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
            // Unlike the instance nodes, there is no required target here. An inactive socket
            // simply reuses local_color.
            if (this.colorSocket.isItemActive)
            {
                this.local_color = colorSocket.GetData<UnityEngine.Color>();
            }
            // The colour is static and needs no target. The result holds six hex digits and leaves
            // out alpha.
            this.retValue = UnityEngine.ColorUtility.ToHtmlStringRGB(this.local_color);
            // The result must be assigned before base.Execute so that downstream nodes pulling it
            // get this run's value.
            return base.Execute(addl);
        }

        // Returns the last computed string, or null before the first Execute.
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// String ColorUtility.ToHtmlStringRGB(Color color)
        /// 
        /// Returns the color as a hexadecimal string in the format "RRGGBB".
        /// 
        /// colorThe color to be converted.
        /// Hexadecimal string representing the color.
        /// </summary>
        public override string GetTooltip()
        {
            return "String ColorUtility.ToHtmlStringRGB(Color color)\r\n\r\nReturns the color as a hexadecimal string in the format \"RRGGBB\".\r\n\r\ncolorThe color to be converted.\r\nHexadecimal string representing the color.\r\n";
        }

    }
}

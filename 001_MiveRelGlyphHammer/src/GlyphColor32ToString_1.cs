/// Reference: Color32.ToString(String format)
/// Ordinal: 1
/// Python Identifier: ToString_1
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Color32/ToString
    /// Color32.ToString(String format)
    /// Returns a nicely formatted string of this color.
    /// 
    /// format
    /// </summary>
    [GlyphNodeAttribute("Color32/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString (format)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Color32), typeof(System.String) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.String) })]
    public class GlyphColor32ToString_1 : GlyphOp
    {
        // Holds the target colour from the latest Execute. The target socket is mandatory and has
        // no fallback field.
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Color32), true, "Color32", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback format used when the format socket is inactive. It keeps the last wired value
        // or the inspector value across runs.
        public string local_format;
        [GlyphDataSocketAttribute(typeof(System.String), true, "format", "local_format", false, true, false)]
        public GlyphDataSocket formatSocket;
        public string retValue;
        [GlyphDataPlugAttribute(typeof(System.String), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target is required; an inactive socket throws instead of using a default colour.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            // The format is optional. When its socket is inactive, local_format is kept as it
            // stands, and it may be null.
            if (this.formatSocket.isItemActive)
            {
                this.local_format = formatSocket.GetData<System.String>();
            }
            // The result is stored before base.Execute so downstream pulls read the value from
            // this run.
            this.retValue = this._refTarget.ToString(this.local_format);
            return base.Execute(addl);
        }

        // Returns the cached string, or null if Execute has not run yet.
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// String Color32.ToString(String format)
        /// 
        /// Returns a nicely formatted string of this color.
        /// 
        /// format
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "String Color32.ToString(String format)\r\n\r\nReturns a nicely formatted string of this color.\r\n\r\nformat\r\n";
        }

    }
}

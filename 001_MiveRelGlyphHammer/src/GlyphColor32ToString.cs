/// Reference: Color32.ToString()
/// Ordinal: 0
/// Python Identifier: ToString
using System;
using UnityEngine;
using UnityEngine.Events;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Color32/ToString
    /// Color32.ToString()
    /// Returns a nicely formatted string of this color.
    /// 
    /// format
    /// </summary>
    [GlyphNodeAttribute("Color32/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString ()")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Color32) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.String) })]
    public class GlyphColor32ToString : GlyphOp
    {
        // Last Color32 read from the target socket. It is overwritten on every Execute, so its
        // value between runs is only the previous input.
        public UnityEngine.Color32 _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Color32), true, "Color32", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public string retValue;
        [GlyphDataPlugAttribute(typeof(System.String), "ResultGetData", true, "String", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target has no usable default, so an inactive socket aborts the node rather than
            // formatting a zero colour.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Color32>();
            // Computed before base.Execute so that downstream nodes pulling ResultGetData see this
            // run's string.
            this.retValue = this._refTarget.ToString();
            return base.Execute(addl);
        }

        // Pull-style getter named by the plug attribute. It returns null until Execute has run
        // once.
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// String Color32.ToString()
        /// 
        /// Returns a nicely formatted string of this color.
        /// 
        /// format
        /// 
        /// </summary>
        public override string GetTooltip()
        {
            return "String Color32.ToString()\r\n\r\nReturns a nicely formatted string of this color.\r\n\r\nformat\r\n";
        }

    }
}

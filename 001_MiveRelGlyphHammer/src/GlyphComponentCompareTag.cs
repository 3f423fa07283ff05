/// Reference: Component.CompareTag(String tag)
/// Ordinal: 0
/// Python Identifier: CompareTag
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Component/CompareTag
    /// Component.CompareTag(String tag)
    /// Is this game object tagged with tag ?
    /// 
    /// tagThe tag to compare.
    /// </summary>
    [GlyphNodeAttribute("Component/CompareTag", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompareTag (tag)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Component), typeof(System.String) })]
    [GlyphSupportsSocket(new Type[] { typeof(System.Boolean) })]
    public class GlyphComponentCompareTag : GlyphOp
    {
        // The component whose object's tag is tested.
        public UnityEngine.Component _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Component), true, "Component", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback tag bound to the socket; it is reused across runs while the socket is inactive.
        public string local_tag;
        [GlyphDataSocketAttribute(typeof(System.String), true, "tag", "local_tag", false, true, false)]
        public GlyphDataSocket tagSocket;
        public System.Boolean retValue;
        [GlyphDataPlugAttribute(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A required target; without one, the node throws instead of returning false.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
            if (this.tagSocket.isItemActive)
            {
                // An inactive socket keeps the previous tag, possibly null.
                this.local_tag = tagSocket.GetData<System.String>();
            }
            // The result is stored before base.Execute so that pulls during downstream execution
            // see it.
            this.retValue = this._refTarget.CompareTag(this.local_tag);
            return base.Execute(addl);
        }

        // Returns a boxed bool, false before the first Execute.
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// Bool Component.CompareTag(String tag)
        /// 
        /// Is this game object tagged with tag ?
        /// 
        /// tagThe tag to compare.
        /// </summary>
        public override string GetTooltip()
        {
            return "Bool Component.CompareTag(String tag)\r\n\r\nIs this game object tagged with tag ?\r\n\r\ntagThe tag to compare.\r\n";
        }

    }
}

/// Reference: Component.GetComponent(String type)
/// Ordinal: 1
/// Python Identifier: GetComponent_1
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Component/GetComponent
    /// Component.GetComponent(String type)
    /// Returns the component with name type if the game object has one attached, null if it doesn't.
    /// 
    /// type
    /// </summary>
    [GlyphNodeAttribute("Component/GetComponent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetComponent (type)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Component), typeof(System.String) })]
    [GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Component) })]
    public class GlyphComponentGetComponent_1 : GlyphOp
    {
        // Required component whose object is searched.
        public UnityEngine.Component _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Component), true, "Component", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback type name bound to the socket; it persists while the socket is inactive.
        public string local_type;
        [GlyphDataSocketAttribute(typeof(System.String), true, "type", "local_type", false, true, false)]
        public GlyphDataSocket typeSocket;
        // Holds null when no component with that name is attached, so downstream nodes must handle
        // null.
        public UnityEngine.Component retValue;
        [GlyphDataPlugAttribute(typeof(UnityEngine.Component), "ResultGetData", true, "Component", false, false)]
        public GlyphDataPlug result;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing target throws rather than yielding a null result.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
            if (this.typeSocket.isItemActive)
            {
                // An inactive socket reuses the previous type name.
                this.local_type = typeSocket.GetData<System.String>();
            }
            // The lookup is by type name string, not by Type. A name that matches nothing gives
            // null, not an exception.
            this.retValue = this._refTarget.GetComponent(this.local_type);
            return base.Execute(addl);
        }

        // Returns the cached component, or null before Execute or on a failed lookup.
        public object ResultGetData()
        {
            return retValue;
        }

        /// <summary>
        /// Component Component.GetComponent(String type)
        /// 
        /// Returns the component with name type if the game object has one attached, null if it doesn't.
        /// 
        /// type
        /// </summary>
        public override string GetTooltip()
        {
            return "Component Component.GetComponent(String type)\r\n\r\nReturns the component with name type if the game object has one attached, null if it doesn't.\r\n\r\ntype\r\n";
        }

    }
}

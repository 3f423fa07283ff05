/// Reference: Component.BroadcastMessage(String methodName, Object parameter, SendMessageOptions options)
/// Ordinal: 0
/// Python Identifier: BroadcastMessage
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Component/BroadcastMessage
    /// Component.BroadcastMessage(String methodName, Object parameter, SendMessageOptions options)
    /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
    /// 
    /// methodNameName of the method to call.
    /// parameterOptional parameter to pass to the method (can be any value).
    /// optionsShould an error be raised if the method does not exist for a given target object?
    /// </summary>
    [GlyphNodeAttribute("Component/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BroadcastMessage (methodName, parameter, options)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Component), typeof(System.String), typeof(System.Object), typeof(UnityEngine.SendMessageOptions) })]
    public class GlyphComponentBroadcastMessage : GlyphOp
    {
        // Required message origin. The broadcast reaches this object and its children.
        public UnityEngine.Component _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Component), true, "Component", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public string local_methodName;
        [GlyphDataSocketAttribute(typeof(System.String), true, "methodName", "local_methodName", false, true, false)]
        public GlyphDataSocket methodNameSocket;
        // Not bound to a local value in the attribute, unlike the other inputs, so it changes only
        // through the socket.
        public object local_parameter;
        [GlyphDataSocketAttribute(typeof(System.Object), true, "parameter", null, false, true, false)]
        public GlyphDataSocket parameterSocket;
        // Fallback options value. A new instance starts at the enum's zero value unless serialized
        // otherwise.
        public UnityEngine.SendMessageOptions local_options;
        [GlyphDataSocketAttribute(typeof(UnityEngine.SendMessageOptions), true, "options", "local_options", false, true, false)]
        public GlyphDataSocket optionsSocket;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // There is no default component to broadcast from, so an inactive socket throws.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
            if (this.methodNameSocket.isItemActive)
            {
                // An inactive methodName socket reuses the last name, which may be null.
                this.local_methodName = methodNameSocket.GetData<System.String>();
            }
            if (this.parameterSocket.isItemActive)
            {
                // When its socket is inactive, the parameter keeps the value from a previous run
                // and is sent again.
                this.local_parameter = parameterSocket.GetData<System.Object>();
            }
            if (this.optionsSocket.isItemActive)
            {
                // The options decide whether a missing receiver raises an error.
                this.local_options = optionsSocket.GetData<UnityEngine.SendMessageOptions>();
            }
            // Receivers run synchronously inside this call, so they finish before base.Execute
            // continues the graph.
            this._refTarget.BroadcastMessage(this.local_methodName, this.local_parameter, this.local_options);
            return base.Execute(addl);
        }

        /// <summary>
        /// Void Component.BroadcastMessage(String methodName, Object parameter, SendMessageOptions options)
        /// 
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
        /// 
        /// methodNameName of the method to call.
        /// parameterOptional parameter to pass to the method (can be any value).
        /// optionsShould an error be raised if the method does not exist for a given target object?
        /// </summary>
        public override string GetTooltip()
        {
            return "Void Component.BroadcastMessage(String methodName, Object parameter, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object or any of its children.\r\n\r\nmethodNameName of the method to call.\r\nparameterOptional parameter to pass to the method (can be any value).\r\noptionsShould an error be raised if the method does not exist for a given target object?\r\n";
        }

    }
}

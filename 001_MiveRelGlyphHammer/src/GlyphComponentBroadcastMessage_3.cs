/// Reference: Component.BroadcastMessage(String methodName, SendMessageOptions options)
/// Ordinal: 3
/// Python Identifier: BroadcastMessage_3
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Component/BroadcastMessage
    /// Component.BroadcastMessage(String methodName, SendMessageOptions options)
    /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
    /// 
    /// methodNameName of the method to call.
    /// parameterOptional parameter to pass to the method (can be any value).
    /// optionsShould an error be raised if the method does not exist for a given target object?
    /// </summary>
    [GlyphNodeAttribute("Component/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BroadcastMessage (methodName, options)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Component), typeof(System.String), typeof(UnityEngine.SendMessageOptions) })]
    public class GlyphComponentBroadcastMessage_3 : GlyphOp
    {
        // Required target; the message goes to it and to its children.
        public UnityEngine.Component _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Component), true, "Component", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback name bound to the socket; it is reused while the socket is inactive.
        public string local_methodName;
        [GlyphDataSocketAttribute(typeof(System.String), true, "methodName", "local_methodName", false, true, false)]
        public GlyphDataSocket methodNameSocket;
        // Fallback options bound to the socket. A new instance starts at the enum's zero value.
        public UnityEngine.SendMessageOptions local_options;
        [GlyphDataSocketAttribute(typeof(UnityEngine.SendMessageOptions), true, "options", "local_options", false, true, false)]
        public GlyphDataSocket optionsSocket;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing target throws, so no partial broadcast happens.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
            if (this.methodNameSocket.isItemActive)
            {
                // Keeps the earlier name if the socket is inactive.
                this.local_methodName = methodNameSocket.GetData<System.String>();
            }
            if (this.optionsSocket.isItemActive)
            {
                // When the socket is inactive, the previous options are reused, which decides
                // whether a missing receiver raises an error.
                this.local_options = optionsSocket.GetData<UnityEngine.SendMessageOptions>();
            }
            // Receivers get no argument. Only the error behaviour is configurable here.
            this._refTarget.BroadcastMessage(this.local_methodName, this.local_options);
            // Execution continues only after all receivers finish.
            return base.Execute(addl);
        }

        /// <summary>
        /// Void Component.BroadcastMessage(String methodName, SendMessageOptions options)
        /// 
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
        /// 
        /// methodNameName of the method to call.
        /// parameterOptional parameter to pass to the method (can be any value).
        /// optionsShould an error be raised if the method does not exist for a given target object?
        /// </summary>
        public override string GetTooltip()
        {
            return "Void Component.BroadcastMessage(String methodName, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object or any of its children.\r\n\r\nmethodNameName of the method to call.\r\nparameterOptional parameter to pass to the method (can be any value).\r\noptionsShould an error be raised if the method does not exist for a given target object?\r\n";
        }

    }
}

/// Reference: Component.BroadcastMessage(String methodName)
/// Ordinal: 2
/// Python Identifier: BroadcastMessage_2
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Component/BroadcastMessage
    /// Component.BroadcastMessage(String methodName)
    /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
    /// 
    /// methodNameName of the method to call.
    /// parameterOptional parameter to pass to the method (can be any value).
    /// optionsShould an error be raised if the method does not exist for a given target object?
    /// </summary>
    [GlyphNodeAttribute("Component/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BroadcastMessage (methodName)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Component), typeof(System.String) })]
    public class GlyphComponentBroadcastMessage_2 : GlyphOp
    {
        // The required component that starts the broadcast.
        public UnityEngine.Component _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Component), true, "Component", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The only input besides the target. It persists across runs when its socket is inactive.
        public string local_methodName;
        [GlyphDataSocketAttribute(typeof(System.String), true, "methodName", "local_methodName", false, true, false)]
        public GlyphDataSocket methodNameSocket;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An unwired target throws before any message is sent.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
            if (this.methodNameSocket.isItemActive)
            {
                // When the socket is inactive, the previous name, possibly null, is broadcast
                // again.
                this.local_methodName = methodNameSocket.GetData<System.String>();
            }
            // No argument is passed, so the receiving methods must take no parameter. The engine's
            // default options apply.
            this._refTarget.BroadcastMessage(this.local_methodName);
            // Continues the graph after the synchronous broadcast.
            return base.Execute(addl);
        }

        /// <summary>
        /// Void Component.BroadcastMessage(String methodName)
        /// 
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
        /// 
        /// methodNameName of the method to call.
        /// parameterOptional parameter to pass to the method (can be any value).
        /// optionsShould an error be raised if the method does not exist for a given target object?
        /// </summary>
        public override string GetTooltip()
        {
            return "Void Component.BroadcastMessage(String methodName)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object or any of its children.\r\n\r\nmethodNameName of the method to call.\r\nparameterOptional parameter to pass to the method (can be any value).\r\noptionsShould an error be raised if the method does not exist for a given target object?\r\n";
        }

    }
}

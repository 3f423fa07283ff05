/// Reference: Component.BroadcastMessage(String methodName, Object parameter)
/// Ordinal: 1
/// Python Identifier: BroadcastMessage_1
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using System.Linq.Expressions;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Component/BroadcastMessage
    /// Component.BroadcastMessage(String methodName, Object parameter)
    /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
    /// 
    /// methodNameName of the method to call.
    /// parameterOptional parameter to pass to the method (can be any value).
    /// optionsShould an error be raised if the method does not exist for a given target object?
    /// </summary>
    [GlyphNodeAttribute("Component/BroadcastMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BroadcastMessage (methodName, parameter)")]
    [GlyphSupportsPlug(new Type[] { typeof(UnityEngine.Component), typeof(System.String), typeof(System.Object) })]
    public class GlyphComponentBroadcastMessage_1 : GlyphOp
    {
        // The required component whose object and children receive the message.
        public UnityEngine.Component _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Component), true, "Component", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public string local_methodName;
        [GlyphDataSocketAttribute(typeof(System.String), true, "methodName", "local_methodName", false, true, false)]
        public GlyphDataSocket methodNameSocket;
        // Has no bound local value. It keeps the last socket value across runs and stays null
        // until the socket is first active.
        public object local_parameter;
        [GlyphDataSocketAttribute(typeof(System.Object), true, "parameter", null, false, true, false)]
        public GlyphDataSocket parameterSocket;

        /// <summary>
        /// Executes the logic behind this node.
        /// </summary>
        /// <param name="addl">Any additional information to be passed as arguments for execution.</param>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The target must be wired, otherwise the node throws.
            if (!this._refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
            if (this.methodNameSocket.isItemActive)
            {
                // Keeps the previous name when the socket is inactive.
                this.local_methodName = methodNameSocket.GetData<System.String>();
            }
            if (this.parameterSocket.isItemActive)
            {
                // A stale parameter from an earlier run is passed again if the socket is now
                // inactive.
                this.local_parameter = parameterSocket.GetData<System.Object>();
            }
            // This overload uses the engine's default options, which cannot be set from this node.
            this._refTarget.BroadcastMessage(this.local_methodName, this.local_parameter);
            // Downstream execution starts only after every receiver has returned.
            return base.Execute(addl);
        }

        /// <summary>
        /// Void Component.BroadcastMessage(String methodName, Object parameter)
        /// 
        /// Calls the method named methodName on every MonoBehaviour in this game object or any of its children.
        /// 
        /// methodNameName of the method to call.
        /// parameterOptional parameter to pass to the method (can be any value).
        /// optionsShould an error be raised if the method does not exist for a given target object?
        /// </summary>
        public override string GetTooltip()
        {
            return "Void Component.BroadcastMessage(String methodName, Object parameter)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object or any of its children.\r\n\r\nmethodNameName of the method to call.\r\nparameterOptional parameter to pass to the method (can be any value).\r\noptionsShould an error be raised if the method does not exist for a given target object?\r\n";
        }

    }
}

/*
 * Wraps Unity's Component.SendMessage, with a value and options, as a graph operation node. On
 * Execute it reads the required target component from its socket and refreshes each optional
 * argument from its socket when that socket is active. It then makes the call and hands control to
 * the base Execute. An argument whose socket is inactive keeps whatever value its field already
 * holds.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Component/SendMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessage (methodName, value, options)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string), typeof(object), typeof(UnityEngine.SendMessageOptions))]
	public class GlyphComponentSendMessage : GlyphOp
	{
		/// <summary>
		/// Overwritten with the socket's component on every Execute, so it holds the last call's
		/// target rather than a configured value.
		/// </summary>
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_methodName;
		[GlyphDataSocket(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;
		public object local_value;
		[GlyphDataSocket(typeof(object), true, "value", (string)null, false, true, false)]
		public GlyphDataSocket valueSocket;
		public UnityEngine.SendMessageOptions local_options;
		[GlyphDataSocket(typeof(UnityEngine.SendMessageOptions), true, "options", "local_options", false, true, false)]
		public GlyphDataSocket optionsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is the one mandatory input: an inactive socket stops the node with an
			// exception before any argument is read.
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			if( methodNameSocket.isItemActive ) local_methodName = (string)methodNameSocket.GetData<string>();
			if( valueSocket.isItemActive ) local_value = (object)valueSocket.GetData<object>();
			if( optionsSocket.isItemActive ) local_options = (UnityEngine.SendMessageOptions)optionsSocket.GetData<UnityEngine.SendMessageOptions>();
			// With options left at the enum's zero member, RequireReceiver, Unity reports an error
			// when no method on the object matches local_methodName.
			_refTarget.SendMessage(local_methodName, local_value, local_options);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessage() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessage(String methodName, Object value, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object.\r\n\r\nmethodNameName of the method to call.\r\nvalueOptional parameter for the method.\r\noptionsShould an error be raised if the target object doesn't implement the method for the message?\r\n";
		}
	}
}

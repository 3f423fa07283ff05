/*
 * Supplies three shorter overloads of Unity's Component.SendMessage as graph nodes under the
 * Component/SendMessage menu path. They differ only in which of method name, value and options
 * they pass. Each Execute requires an active target socket and refreshes the optional arguments
 * from active sockets into their fields. It then calls SendMessage on that component's GameObject
 * only, without walking up to parents, and returns base.Execute. The target and argument fields
 * are public and overwritten on each run, so they hold the inputs of the most recent execution.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Value overload: options are left to Unity's default, RequireReceiver.
	/// </summary>
	[GlyphNode("Component/SendMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessage (methodName, value)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string), typeof(object))]
	public class GlyphComponentSendMessage_1 : GlyphOp
	{
		/// <summary>
		/// Replaced by the socket's component at every Execute; any value set beforehand is
		/// discarded.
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

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive target socket aborts the node with a GlyphInvalidDataException that
			// carries that socket, before any argument is read.
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			if( methodNameSocket.isItemActive ) local_methodName = (string)methodNameSocket.GetData<string>();
			if( valueSocket.isItemActive ) local_value = (object)valueSocket.GetData<object>();
			// Example: with methodName "Hit" and value 5 wired in, this invokes Hit(5) on each
			// MonoBehaviour of the object that declares Hit. If no such method exists, Unity
			// reports an error because a receiver is required by default.
			_refTarget.SendMessage(local_methodName, local_value);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessage_1() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessage(String methodName, Object value)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object.\r\n\r\nmethodNameName of the method to call.\r\nvalueOptional parameter for the method.\r\noptionsShould an error be raised if the target object doesn't implement the method for the message?\r\n";
		}
	}

	/// <summary>
	/// Name-only overload: the receiving method is called with no argument.
	/// </summary>
	[GlyphNode("Component/SendMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessage (methodName)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string))]
	public class GlyphComponentSendMessage_2 : GlyphOp
	{
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_methodName;
		[GlyphDataSocket(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			// When the socket is inactive, the name from the previous run, or the stored field
			// value, is used again.
			if( methodNameSocket.isItemActive ) local_methodName = (string)methodNameSocket.GetData<string>();
			_refTarget.SendMessage(local_methodName);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessage_2() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessage(String methodName)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object.\r\n\r\nmethodNameName of the method to call.\r\nvalueOptional parameter for the method.\r\noptionsShould an error be raised if the target object doesn't implement the method for the message?\r\n";
		}
	}

	/// <summary>
	/// Name-and-options overload; DontRequireReceiver lets the message go unanswered without an
	/// error.
	/// </summary>
	[GlyphNode("Component/SendMessage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessage (methodName, options)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string), typeof(UnityEngine.SendMessageOptions))]
	public class GlyphComponentSendMessage_3 : GlyphOp
	{
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_methodName;
		[GlyphDataSocket(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;
		public UnityEngine.SendMessageOptions local_options;
		[GlyphDataSocket(typeof(UnityEngine.SendMessageOptions), true, "options", "local_options", false, true, false)]
		public GlyphDataSocket optionsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			if( methodNameSocket.isItemActive ) local_methodName = (string)methodNameSocket.GetData<string>();
			// An inactive socket keeps local_options, whose fresh value is RequireReceiver, the
			// enum's zero member.
			if( optionsSocket.isItemActive ) local_options = (UnityEngine.SendMessageOptions)optionsSocket.GetData<UnityEngine.SendMessageOptions>();
			// A null _refTarget throws here, which also skips base.Execute.
			_refTarget.SendMessage(local_methodName, local_options);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessage_3() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessage(String methodName, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object.\r\n\r\nmethodNameName of the method to call.\r\nvalueOptional parameter for the method.\r\noptionsShould an error be raised if the target object doesn't implement the method for the message?\r\n";
		}
	}
}

/*
 * Exposes four overloads of Unity's Component.SendMessageUpwards as separate graph nodes that
 * share one menu path and are told apart by their functionSignature. Every node runs the same
 * sequence in Execute: fail if the target component socket is inactive, fetch the component,
 * refresh each argument field whose socket is active, invoke the overload, then return whatever
 * base.Execute returns. Argument fields are only assigned from active sockets. An inactive
 * argument therefore falls back to the field's stored value, which for a fresh node is the type's
 * default.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Full overload: method name, value and options all go to SendMessageUpwards, which calls
	/// matching methods on this object and then on each parent up the hierarchy.
	/// </summary>
	[GlyphNode("Component/SendMessageUpwards", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessageUpwards (methodName, value, options)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string), typeof(object), typeof(UnityEngine.SendMessageOptions))]
	public class GlyphComponentSendMessageUpwards : GlyphOp
	{
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_methodName;
		[GlyphDataSocket(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;
		public object local_value;
		[GlyphDataSocket(typeof(object), true, "value", (string)null, false, true, false)]
		public GlyphDataSocket valueSocket;
		/// <summary>
		/// Holds SendMessageOptions.RequireReceiver, the enum's zero value, until an active socket
		/// supplies another.
		/// </summary>
		public UnityEngine.SendMessageOptions local_options;
		[GlyphDataSocket(typeof(UnityEngine.SendMessageOptions), true, "options", "local_options", false, true, false)]
		public GlyphDataSocket optionsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throwing here means no argument socket is read and no message is sent when the
			// target is missing.
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			if( methodNameSocket.isItemActive ) local_methodName = (string)methodNameSocket.GetData<string>();
			// The value is passed on as a plain object. An inactive socket leaves the previous
			// value, which is null for a new node.
			if( valueSocket.isItemActive ) local_value = (object)valueSocket.GetData<object>();
			if( optionsSocket.isItemActive ) local_options = (UnityEngine.SendMessageOptions)optionsSocket.GetData<UnityEngine.SendMessageOptions>();
			// If _refTarget is null, the call throws NullReferenceException and base.Execute is
			// never reached.
			_refTarget.SendMessageUpwards(local_methodName, local_value, local_options);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessageUpwards() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessageUpwards(String methodName, Object value, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.\r\n\r\nmethodNameName of method to call.\r\nvalueOptional parameter value for the method.\r\noptionsShould an error be raised if the method does not exist on the target object?\r\n";
		}
	}

	/// <summary>
	/// Overload without options: Unity applies its default, RequireReceiver, so a name with no
	/// receiver anywhere up the chain is reported as an error.
	/// </summary>
	[GlyphNode("Component/SendMessageUpwards", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessageUpwards (methodName, value)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string), typeof(object))]
	public class GlyphComponentSendMessageUpwards_1 : GlyphOp
	{
		public UnityEngine.Component _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Component), true, "Component", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public string local_methodName;
		[GlyphDataSocket(typeof(string), true, "methodName", "local_methodName", false, true, false)]
		public GlyphDataSocket methodNameSocket;
		public object local_value;
		[GlyphDataSocket(typeof(object), true, "value", (string)null, false, true, false)]
		public GlyphDataSocket valueSocket;

		/// <summary>
		/// Same flow as the full overload, minus the options read.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			// Fetched again on each run, so rewiring the socket to another component takes effect
			// on the next Execute.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Component>();
			if( methodNameSocket.isItemActive ) local_methodName = (string)methodNameSocket.GetData<string>();
			if( valueSocket.isItemActive ) local_value = (object)valueSocket.GetData<object>();
			_refTarget.SendMessageUpwards(local_methodName, local_value);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessageUpwards_1() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessageUpwards(String methodName, Object value)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.\r\n\r\nmethodNameName of method to call.\r\nvalueOptional parameter value for the method.\r\noptionsShould an error be raised if the method does not exist on the target object?\r\n";
		}
	}

	/// <summary>
	/// Name-only overload: the method is called without an argument and with Unity's default
	/// RequireReceiver option.
	/// </summary>
	[GlyphNode("Component/SendMessageUpwards", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessageUpwards (methodName)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string))]
	public class GlyphComponentSendMessageUpwards_2 : GlyphOp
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
			// Example: if the socket is inactive and local_methodName was never set, the field is
			// null and the call receives a null name.
			if( methodNameSocket.isItemActive ) local_methodName = (string)methodNameSocket.GetData<string>();
			_refTarget.SendMessageUpwards(local_methodName);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessageUpwards_2() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessageUpwards(String methodName)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.\r\n\r\nmethodNameName of method to call.\r\nvalueOptional parameter value for the method.\r\noptionsShould an error be raised if the method does not exist on the target object?\r\n";
		}
	}

	/// <summary>
	/// Name-and-options overload for receivers that take no parameter; setting options to
	/// DontRequireReceiver silences the missing-receiver error.
	/// </summary>
	[GlyphNode("Component/SendMessageUpwards", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature = "SendMessageUpwards (methodName, options)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Component), typeof(string), typeof(UnityEngine.SendMessageOptions))]
	public class GlyphComponentSendMessageUpwards_3 : GlyphOp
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
			// The enum is read only from an active socket; otherwise local_options keeps its
			// stored value, which is RequireReceiver on a fresh node.
			if( optionsSocket.isItemActive ) local_options = (UnityEngine.SendMessageOptions)optionsSocket.GetData<UnityEngine.SendMessageOptions>();
			_refTarget.SendMessageUpwards(local_methodName, local_options);
			return base.Execute(addl);
		}

		public GlyphComponentSendMessageUpwards_3() { }

		public override string GetTooltip()
		{
			return "Void Component.SendMessageUpwards(String methodName, SendMessageOptions options)\r\n\r\nCalls the method named methodName on every MonoBehaviour in this game object and on every ancestor of the behaviour.\r\n\r\nmethodNameName of method to call.\r\nvalueOptional parameter value for the method.\r\noptionsShould an error be raised if the method does not exist on the target object?\r\n";
		}
	}
}

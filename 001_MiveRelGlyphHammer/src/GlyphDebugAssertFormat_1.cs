/*
 * Asserts a condition with a formatted message tied to a Unity object. Execute refreshes
 * condition, context, format and args from their sockets when each is active, keeps the stored
 * value otherwise, and calls Debug.AssertFormat in that argument order. The base result is
 * returned after the assertion.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/AssertFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AssertFormat (condition, context, format, args)")]
	[GlyphSupportsPlug(new Type[] {	typeof(bool), typeof(UnityEngine.Object), typeof(string), typeof(object) })]
	public class GlyphDebugAssertFormat_1 : GlyphOp
	{
		// False by default; for example, with the condition socket inactive and the field
		// untouched, the call always reports a failure.
		public bool local_condition = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "condition", "local_condition", false, true, false)]
		public GlyphDataSocket conditionSocket;
	
		// Remains null until a context arrives through the socket, and a null context is passed on
		// as null.
		public UnityEngine.Object local_context;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
		public GlyphDataSocket contextSocket;
	
		// Null until set, like the args array below.
		public string local_format;
		[GlyphDataSocketAttribute(typeof(string), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
	
		public object[] local_args;
		// Marked as an array connector so the whole argument list arrives as one object[].
		[GlyphDataSocketAttribute(typeof(object[]), true, "args", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket argsSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(conditionSocket.isItemActive ) {
				this.local_condition = conditionSocket.GetData<bool>();
			}
			if(contextSocket.isItemActive ) {
				this.local_context = contextSocket.GetData<UnityEngine.Object>();
			}
			if(formatSocket.isItemActive ) {
				this.local_format = formatSocket.GetData<string>();
			}
			if(argsSocket.isItemActive ) {
				this.local_args = argsSocket.GetData<object[]>();
			}
			// The context comes second here, matching this overload's signature rather than the
			// order in which the sockets' values are read.
			Debug.AssertFormat(this.local_condition, this.local_context, this.local_format, this.local_args);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.AssertFormat(Bool condition, UnityObject context, String format, Object[] args)

Assert a condition and logs a formatted error message to the Unity console on failure.

conditionCondition you expect to be true.
formatA composite format string.
argsFormat arguments.
contextObject to which the message applies.
"; }
	}
}

/*
 * Asserts a condition with both a message and a context object. Execute refreshes condition,
 * message and context from their sockets in turn, keeping stored values for inactive sockets, then
 * calls Debug.Assert with the message before the context.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/Assert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Assert (condition, message, context)")]
	[GlyphSupportsPlug(new Type[] {	typeof(bool), typeof(object), typeof(UnityEngine.Object) })]
	public class GlyphDebugAssert_4 : GlyphOp
	{
		// Starts false, so an unconnected condition makes every run report a failure.
		public bool local_condition = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "condition", "local_condition", false, true, false)]
		public GlyphDataSocket conditionSocket;
	
		// Any object can be the message. It stays null until the socket supplies one.
		public object local_message;
		[GlyphDataSocketAttribute(typeof(object), true, "message", null, false, true, false)]
		public GlyphDataSocket messageSocket;
	
		// Null until the context socket delivers a Unity object, then kept for later runs.
		public UnityEngine.Object local_context;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
		public GlyphDataSocket contextSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(conditionSocket.isItemActive ) {
				this.local_condition = conditionSocket.GetData<bool>();
			}
			if(messageSocket.isItemActive ) {
				this.local_message = messageSocket.GetData<object>();
			}
			if(contextSocket.isItemActive ) {
				this.local_context = contextSocket.GetData<UnityEngine.Object>();
			}
			// The argument order is condition, message, context, which selects the three-parameter
			// Debug.Assert overload.
			UnityEngine.Debug.Assert(this.local_condition, this.local_message, this.local_context);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.Assert(Bool condition, Object message, UnityObject context)

Assert a condition and logs an error message to the Unity console on failure.

conditionCondition you expect to be true.
contextObject to which the message applies.
messageString or object to be converted to string representation for display.
"; }
	}
}

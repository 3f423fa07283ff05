/*
 * Asserts a condition with a message of any type. Execute takes the condition and message from
 * their sockets when active, otherwise reuses the local fields, calls Debug.Assert and returns the
 * base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/Assert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Assert (condition, message)")]
	[GlyphSupportsPlug(new Type[] {	typeof(bool), typeof(object) })]
	public class GlyphDebugAssert_2 : GlyphOp
	{
		// False by default; for example, with neither socket ever active, each run asserts false
		// with a null message.
		public bool local_condition = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "condition", "local_condition", false, true, false)]
		public GlyphDataSocket conditionSocket;
	
		// Typed as object so any value can serve as the message. It stays null until the message
		// socket delivers one.
		public object local_message;
		[GlyphDataSocketAttribute(typeof(object), true, "message", null, false, true, false)]
		public GlyphDataSocket messageSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(conditionSocket.isItemActive ) {
				this.local_condition = conditionSocket.GetData<bool>();
			}
			if(messageSocket.isItemActive ) {
				this.local_message = messageSocket.GetData<object>();
			}

			// Both fields are filled before the call, so the assertion always sees this run's
			// values or the last ones kept.
			Debug.Assert(this.local_condition, this.local_message);
			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.Assert(Bool condition, Object message)

Assert a condition and logs an error message to the Unity console on failure.

conditionCondition you expect to be true.
contextObject to which the message applies.
messageString or object to be converted to string representation for display.
"; }
	}
}

/*
 * Runs a Unity assertion on a single condition. Execute takes the condition from its socket when
 * active, otherwise from local_condition, passes it to Debug.Assert and then returns the base
 * result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/Assert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Assert (condition)")]
	[GlyphSupportsPlug(new Type[] {	typeof(bool) })]
	public class GlyphDebugAssert : GlyphOp
	{
		// Defaults to false. If the socket is inactive and the field was never set, every run
		// fails the assertion and logs an error.
		public bool local_condition = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "condition", "local_condition", false, true, false)]
		public GlyphDataSocket conditionSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(conditionSocket.isItemActive ) {
				this.local_condition = conditionSocket.GetData<bool>();
			}
			Debug.Assert(this.local_condition);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.Assert(Bool condition)

Assert a condition and logs an error message to the Unity console on failure.

conditionCondition you expect to be true.
contextObject to which the message applies.
messageString or object to be converted to string representation for display.
"; }
	}
}

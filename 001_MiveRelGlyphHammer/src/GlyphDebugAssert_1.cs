/*
 * Asserts a condition and attaches a Unity object as the assertion's context. Execute refreshes
 * the condition and context from their sockets when active, keeps the stored values otherwise, and
 * calls Debug.Assert before returning the base result.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/Assert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Assert (condition, context)")]
	[GlyphSupportsPlug(new Type[] {	typeof(bool), typeof(UnityEngine.Object) })]
	public class GlyphDebugAssert_1 : GlyphOp
	{
		// Defaults to false, so a node left unconnected logs a failed assertion on each run.
		public bool local_condition = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "condition", "local_condition", false, true, false)]
		public GlyphDataSocket conditionSocket;
	
		// Null unless the context socket has supplied an object. A value read once is kept for
		// later runs in which the socket is inactive.
		public UnityEngine.Object local_context;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Object), true, "context", null, false, true, false)]
		public GlyphDataSocket contextSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(conditionSocket.isItemActive ) {
				this.local_condition = conditionSocket.GetData<bool>();
			}
			if(contextSocket.isItemActive ) {
				this.local_context = contextSocket.GetData<UnityEngine.Object>();
			}
			// Passes both stored values, so the context from an earlier run is reused when the
			// socket is now inactive.
			Debug.Assert(this.local_condition, this.local_context);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.Assert(Bool condition, UnityObject context)

Assert a condition and logs an error message to the Unity console on failure.

conditionCondition you expect to be true.
contextObject to which the message applies.
messageString or object to be converted to string representation for display.
"; }
	}
}

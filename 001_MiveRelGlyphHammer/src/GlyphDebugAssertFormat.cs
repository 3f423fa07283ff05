/*
 * Asserts a condition with a formatted failure message. Execute takes condition, format and args
 * each from its socket when that socket is active, otherwise from the matching local field. It
 * then calls Debug.AssertFormat, and the message is built from format and args only when the
 * condition is false.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Debug/AssertFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AssertFormat (condition, format, args)")]
	[GlyphSupportsPlug(new Type[] {	typeof(bool), typeof(string), typeof(object) })]
	public class GlyphDebugAssertFormat : GlyphOp
	{
		// Defaults to false, so an unconnected condition fails every time.
		public bool local_condition = new bool();
		[GlyphDataSocketAttribute(typeof(bool), true, "condition", "local_condition", false, true, false)]
		public GlyphDataSocket conditionSocket;
	
		// Stays null until the format socket has delivered a string once.
		public string local_format;
		[GlyphDataSocketAttribute(typeof(string), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
	
		// Stays null until the args socket supplies an array, and the array reaches
		// Debug.AssertFormat as it was received.
		public object[] local_args;
		// isArrayConnector lets one socket deliver the whole object[] of format arguments.
		[GlyphDataSocketAttribute(typeof(object[]), true, "args", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket argsSocket;
	
		public override GlyphExecutionPlug[] Execute(System.Object addl = null) {
			if(conditionSocket.isItemActive ) {
				this.local_condition = conditionSocket.GetData<bool>();
			}
			if(formatSocket.isItemActive ) {
				this.local_format = formatSocket.GetData<string>();
			}
			if(argsSocket.isItemActive ) {
				this.local_args = argsSocket.GetData<object[]>();
			}
			// Each value is read independently, so an inactive socket only keeps its own previous
			// value and does not affect the others.
			Debug.AssertFormat(this.local_condition, this.local_format, this.local_args);

			return base.Execute(addl); 
		}
		public override string GetTooltip() {
			return @"Void Debug.AssertFormat(Bool condition, String format, Object[] args)

Assert a condition and logs a formatted error message to the Unity console on failure.

conditionCondition you expect to be true.
formatA composite format string.
argsFormat arguments.
contextObject to which the message applies.
"; }
	}
}

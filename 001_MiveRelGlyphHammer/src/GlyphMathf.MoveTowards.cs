/*
 * Node for Mathf.MoveTowards. Execute refreshes current, target and maxDelta from whichever
 * sockets are active, each inactive input keeping its stored value, computes one step into
 * retValue, then returns base.Execute's result. ResultGetData returns that step boxed. The result
 * is never copied back into local_current, so progress across runs has to come in through the
 * current socket.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/MoveTowards", 100, 100, functionSignature = "MoveTowards (current, target, maxDelta)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float), typeof(float))]
	public class GlyphMathfMoveTowards : GlyphOp {
		public			float local_current = default(float);
		[GlyphDataSocket (typeof (float), true, "current", "local_current")]
		public GlyphDataSocket currentSocket;
		
		public			float local_target = default(float);
		[GlyphDataSocket (typeof (float), true, "target", "local_target")]
		public GlyphDataSocket targetSocket;
		
		/// <summary>
		/// This is the maximum change per call; at the default 0 the result equals current.
		/// </summary>
		public			float local_maxDelta = default(float);
		[GlyphDataSocket (typeof (float), true, "maxDelta", "local_maxDelta")]
		public GlyphDataSocket maxDeltaSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (currentSocket.isItemActive) {
				local_current = (float) currentSocket.GetData<float> ();
			}
			if (targetSocket.isItemActive) {
				local_target = (float) targetSocket.GetData<float> ();
			}
			if (maxDeltaSocket.isItemActive) {
				local_maxDelta = (float) maxDeltaSocket.GetData<float> ();
			}
			// The step is at most maxDelta and never overshoots: current 0, target 10 and maxDelta
			// 3 gives 3, while current 9 gives 10.
			retValue = Mathf.MoveTowards (local_current, local_target, local_maxDelta);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.MoveTowards(Float current, Float target, Float maxDelta)

Moves a value current towards target.

currentThe current value.
targetThe value to move towards.
maxDeltaThe maximum change that should be applied to the value.
";
		}
	}
}

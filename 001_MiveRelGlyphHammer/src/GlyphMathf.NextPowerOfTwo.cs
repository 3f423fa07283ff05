/*
 * Integer node for Mathf.NextPowerOfTwo. Execute takes value from an active socket or keeps the
 * stored local_value, caches the result in retValue, then returns base.Execute's result.
 * ResultGetData returns retValue boxed.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/NextPowerOfTwo", 100, 100, functionSignature = "NextPowerOfTwo (value)")]
	[GlyphSupportsSocket (typeof(int))]
	[GlyphSupportsPlug (typeof(int))]
	public class GlyphMathfNextPowerOfTwo : GlyphOp {
		public			int local_value = default(int);
		[GlyphDataSocket (typeof (int), true, "value", "local_value")]
		public GlyphDataSocket valueSocket;
		
		public int retValue = default(int);
		[GlyphDataPlug (typeof (int), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (valueSocket.isItemActive) {
				local_value = (int) valueSocket.GetData<int> ();
			}
			// Rounds up to a power of two and returns the input unchanged when it already is one:
			// 5 gives 8, and 8 gives 8.
			retValue = Mathf.NextPowerOfTwo (local_value);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Int Mathf.NextPowerOfTwo(Int value)

Returns the next power of two value.

value
";
		}
	}
}

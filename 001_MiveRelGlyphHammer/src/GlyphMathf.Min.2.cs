/*
 * Integer Min node. Execute refreshes a and b only from sockets that are active, so an unconnected
 * input keeps its stored value, then puts Mathf.Min(int, int) into retValue and returns
 * base.Execute's result. ResultGetData returns retValue boxed, so it reflects the most recent
 * Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Min", 100, 100, functionSignature = "Min (a, b)")]
	[GlyphSupportsSocket (typeof(int))]
	[GlyphSupportsPlug (typeof(int), typeof(int))]
	public class GlyphMathfMin_2 : GlyphOp {
		public			int local_a = default(int);
		[GlyphDataSocket (typeof (int), true, "a", "local_a")]
		public GlyphDataSocket aSocket;
		
		public			int local_b = default(int);
		[GlyphDataSocket (typeof (int), true, "b", "local_b")]
		public GlyphDataSocket bSocket;
		
		public int retValue = default(int);
		[GlyphDataPlug (typeof (int), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (aSocket.isItemActive) {
				local_a = (int) aSocket.GetData<int> ();
			}
			if (bSocket.isItemActive) {
				local_b = (int) bSocket.GetData<int> ();
			}
			// For example, a = -2 and b = 5 gives -2, and with both inputs unconnected and at 0
			// the result is 0.
			retValue = Mathf.Min (local_a, local_b);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Int Mathf.Min(Int a, Int b)

Returns the smallest of two or more values.

a
b
values
";
		}
	}
}

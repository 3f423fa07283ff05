/*
 * Wraps Mathf.Log(f, p) as a graph node. Execute refreshes f and p from any active sockets, stores
 * the logarithm in retValue, then returns whatever base.Execute returns. ResultGetData hands that
 * stored value to the result plug, so run Execute before reading the plug; otherwise it yields the
 * last result, which is 0 at first.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Log", 100, 100, functionSignature = "Log (f, p)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float))]
	public class GlyphMathfLog : GlyphOp {
		public			float local_f = default(float);
		[GlyphDataSocket (typeof (float), true, "f", "local_f")]
		public GlyphDataSocket fSocket;
		
		public			float local_p = default(float);
		[GlyphDataSocket (typeof (float), true, "p", "local_p")]
		public GlyphDataSocket pSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (fSocket.isItemActive) {
				local_f = (float) fSocket.GetData<float> ();
			}
			if (pSocket.isItemActive) {
				local_p = (float) pSocket.GetData<float> ();
			}
			// For example, f = 8 and p = 2 gives 3.
			retValue = Mathf.Log (local_f, local_p);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Log(Float f, Float p)

Returns the logarithm of a specified number in a specified base.

f
p
";
		}
	}
}

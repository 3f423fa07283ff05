/*
 * Node for Mathf.Pow. Execute pulls f and p from active sockets, otherwise reusing local_f and
 * local_p, stores f raised to the power p in retValue, then returns base.Execute's result.
 * ResultGetData exposes the result boxed.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Pow", 100, 100, functionSignature = "Pow (f, p)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float))]
	public class GlyphMathfPow : GlyphOp {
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
			// f = 2 and p = 3 gives 8. With both inputs at the default 0 the result is 1, and a
			// negative f with a fractional p gives NaN.
			retValue = Mathf.Pow (local_f, local_p);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Pow(Float f, Float p)

Returns f raised to power p.

f
p
";
		}
	}
}

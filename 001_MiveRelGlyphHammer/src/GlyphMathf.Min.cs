/*
 * Float Min node. Execute pulls a and b from active sockets, leaving inactive ones at their stored
 * values, stores Mathf.Min of the pair in retValue and returns whatever base.Execute returns.
 * ResultGetData then hands retValue, boxed, to the result plug.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Min", 100, 100, functionSignature = "Min (a, b)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float))]
	public class GlyphMathfMin : GlyphOp {
		public			float local_a = default(float);
		[GlyphDataSocket (typeof (float), true, "a", "local_a")]
		public GlyphDataSocket aSocket;
		
		public			float local_b = default(float);
		[GlyphDataSocket (typeof (float), true, "b", "local_b")]
		public GlyphDataSocket bSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (aSocket.isItemActive) {
				local_a = (float) aSocket.GetData<float> ();
			}
			if (bSocket.isItemActive) {
				local_b = (float) bSocket.GetData<float> ();
			}
			// For example, a = 0.25 with b unconnected at its default 0 gives 0, while a = -3
			// gives -3.
			retValue = Mathf.Min (local_a, local_b);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Min(Float a, Float b)

Returns the smallest of two or more values.

a
b
values
";
		}
	}
}

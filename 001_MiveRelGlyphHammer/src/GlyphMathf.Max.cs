/*
 * Float Max node. Execute reads a and b from active sockets, otherwise keeping local_a and local_b
 * as they were, stores Mathf.Max of them in retValue and returns base.Execute's result.
 * ResultGetData exposes that stored float through the result plug.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Max", 100, 100, functionSignature = "Max (a, b)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float))]
	public class GlyphMathfMax : GlyphOp {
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
			// For example, a = 1.5 with an unconnected b left at 0 gives 1.5, and both unconnected
			// at their defaults give 0.
			retValue = Mathf.Max (local_a, local_b);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Max(Float a, Float b)

Returns largest of two or more values.

a
b
values
";
		}
	}
}

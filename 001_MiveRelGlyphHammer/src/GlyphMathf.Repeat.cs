/*
 * Node for Mathf.Repeat. Execute updates t and length from whichever sockets are active, keeping
 * stored values for the rest, puts the wrapped value in retValue and returns base.Execute's
 * result. ResultGetData returns it boxed, so it always shows the most recent Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Repeat", 100, 100, functionSignature = "Repeat (t, length)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float))]
	public class GlyphMathfRepeat : GlyphOp {
		public			float local_t = default(float);
		[GlyphDataSocket (typeof (float), true, "t", "local_t")]
		public GlyphDataSocket tSocket;
		
		public			float local_length = default(float);
		[GlyphDataSocket (typeof (float), true, "length", "local_length")]
		public GlyphDataSocket lengthSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (tSocket.isItemActive) {
				local_t = (float) tSocket.GetData<float> ();
			}
			if (lengthSocket.isItemActive) {
				local_length = (float) lengthSocket.GetData<float> ();
			}
			// Wraps like a modulo that never goes negative: with length 2, t = 2.5 gives 0.5 and t
			// = -0.5 gives 1.5.
			retValue = Mathf.Repeat (local_t, local_length);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Repeat(Float t, Float length)

Loops the value t, so that it is never larger than length and never smaller than 0.

t
length
";
		}
	}
}

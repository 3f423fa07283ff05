/*
 * Node for Mathf.Round. Execute reads f from an active socket or keeps local_f, stores the rounded
 * value in retValue and returns base.Execute's result. ResultGetData returns it boxed.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Round", 100, 100, functionSignature = "Round (f)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float))]
	public class GlyphMathfRound : GlyphOp {
		public			float local_f = default(float);
		[GlyphDataSocket (typeof (float), true, "f", "local_f")]
		public GlyphDataSocket fSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (fSocket.isItemActive) {
				local_f = (float) fSocket.GetData<float> ();
			}
			// The output stays a float, and halves go to the even neighbour, so 2.5 gives 2 and
			// 3.5 gives 4.
			retValue = Mathf.Round (local_f);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Round(Float f)

Returns f rounded to the nearest integer.

f
";
		}
	}
}

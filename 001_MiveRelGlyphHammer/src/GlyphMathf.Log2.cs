/*
 * Node for the one-argument Mathf.Log, the natural logarithm. Execute reads f from an active
 * socket or keeps the stored value, stores the result in retValue, and ResultGetData returns it
 * boxed for the result plug.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Log", 100, 100, functionSignature = "Log (f)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float))]
	public class GlyphMathfLog_1 : GlyphOp {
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
			// Base e, not base 2: f = 1 gives 0, and f ≈ 2.718 gives about 1.
			retValue = Mathf.Log (local_f);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Log(Float f)

Returns the natural (base e) logarithm of a specified number.

f
";
		}
	}
}

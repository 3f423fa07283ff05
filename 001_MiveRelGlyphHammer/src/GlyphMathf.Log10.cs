/*
 * Node for Mathf.Log10. Execute takes f from its socket when that socket is active, otherwise
 * reusing the stored local_f, and caches the base-10 logarithm in retValue for ResultGetData to
 * return boxed.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/Log10", 100, 100, functionSignature = "Log10 (f)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float))]
	public class GlyphMathfLog10 : GlyphOp {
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
			// 1000 gives 3, and an unconnected node with local_f still at 0 yields negative
			// infinity.
			retValue = Mathf.Log10 (local_f);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Log10(Float f)

Returns the base 10 logarithm of a specified number.

f
";
		}
	}
}

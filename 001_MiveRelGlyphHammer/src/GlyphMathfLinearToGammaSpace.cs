/*
 * Node for Mathf.LinearToGammaSpace. Execute takes value from an active socket or keeps the stored
 * local_value, converts it into retValue and returns base.Execute's result. ResultGetData hands
 * the converted value, boxed, to the result plug.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/LinearToGammaSpace", 100, 100, functionSignature = "LinearToGammaSpace (value)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float))]
	public class GlyphMathfLinearToGammaSpace : GlyphOp {
		public			float local_value = default(float);
		[GlyphDataSocket (typeof (float), true, "value", "local_value")]
		public GlyphDataSocket valueSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (valueSocket.isItemActive) {
				local_value = (float) valueSocket.GetData<float> ();
			}
			// 0 and 1 map to themselves, and values between them come out larger: 0.5 gives
			// roughly 0.74.
			retValue = Mathf.LinearToGammaSpace (local_value);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.LinearToGammaSpace(Float value)

Converts the given value from linear to gamma (sRGB) color space.

value
";
		}
	}
}

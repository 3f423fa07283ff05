/*
 * Node that samples Mathf.PerlinNoise. Execute updates x and y from whichever sockets are active,
 * keeping stored coordinates for inactive ones, stores the sample in retValue and returns
 * base.Execute's result. ResultGetData returns that sample boxed.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/PerlinNoise", 100, 100, functionSignature = "PerlinNoise (x, y)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float), typeof(float))]
	public class GlyphMathfPerlinNoise : GlyphOp {
		public			float local_x = default(float);
		[GlyphDataSocket (typeof (float), true, "x", "local_x")]
		public GlyphDataSocket xSocket;
		
		public			float local_y = default(float);
		[GlyphDataSocket (typeof (float), true, "y", "local_y")]
		public GlyphDataSocket ySocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (xSocket.isItemActive) {
				local_x = (float) xSocket.GetData<float> ();
			}
			if (ySocket.isItemActive) {
				local_y = (float) ySocket.GetData<float> ();
			}
			// The noise is deterministic: the same x and y always give the same value, so a
			// changing output needs changing coordinates, and both left at 0 sample the same point
			// on every run.
			retValue = Mathf.PerlinNoise (local_x, local_y);
			
			return base.Execute (addl);
		}
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.PerlinNoise(Float x, Float y)

Generate 2D Perlin noise.

xX-coordinate of sample point.
yY-coordinate of sample point.
Value between 0.0 and 1.0.
";
		}
	}
}

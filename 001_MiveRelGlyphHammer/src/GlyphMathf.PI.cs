/*
 * Constant node with no sockets. The plug attribute names PI_GetData, which returns Mathf.PI boxed
 * as a float each time it is called.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/PI", 100, 100, functionSignature = "PI_Get")]
	[GlyphSupportsSocket (typeof(float))]
	public class GlyphMathfPI_Get : GlyphNoOp {
		[GlyphDataPlug (typeof (float), "PI_GetData", true, "PI")]
		public GlyphDataPlug PIPlug;
		
		public object PI_GetData () {
			return Mathf.PI;
		}
		public override string GetTooltip () {
			return @"PI

The infamous 3.14159265358979... value (Read Only).

";
		}
	}
}

/*
 * Constant node with no inputs and no Execute override. The plug attribute names
 * NegativeInfinity_GetData, which returns float.NegativeInfinity boxed as an object on every call.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
	[GlyphNode ("Mathf/NegativeInfinity", 100, 100, functionSignature = "NegativeInfinity_Get")]
	[GlyphSupportsSocket (typeof(float))]
	public class GlyphMathfNegativeInfinity_Get : GlyphNoOp {
		[GlyphDataPlug (typeof (float), "NegativeInfinity_GetData", true, "NegativeInfinity")]
		public GlyphDataPlug NegativeInfinityPlug;
		
		public object NegativeInfinity_GetData () {
			return float.NegativeInfinity;
		}
		public override string GetTooltip () {
			return @"NegativeInfinity

A representation of negative infinity (Read Only).

";
		}
	}
}

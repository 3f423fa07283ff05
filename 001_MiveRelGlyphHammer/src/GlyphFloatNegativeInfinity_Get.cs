/*
 * Input-free graph node whose NegativeInfinityPlug yields Single.NegativeInfinity via
 * NegativeInfinity_GetData. This value compares below every finite float, and float arithmetic
 * produces it on negative overflow.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/NegativeInfinity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NegativeInfinity_Get")]
	public class GlyphFloatNegativeInfinity_Get : GlyphNoOp {
		[GlyphDataPlugAttribute(typeof(Single), "NegativeInfinity_GetData", true, "NegativeInfinity", false, false)]
		public GlyphDataPlug NegativeInfinityPlug;
		public Object NegativeInfinity_GetData() {
			return Single.NegativeInfinity;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

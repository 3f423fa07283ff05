/*
 * Input-free graph node whose PositiveInfinityPlug returns Single.PositiveInfinity via
 * PositiveInfinity_GetData. Float arithmetic produces this value on overflow, for example
 * Single.MaxValue * 2.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/PositiveInfinity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PositiveInfinity_Get")]
	public class GlyphFloatPositiveInfinity_Get : GlyphNoOp {
		[GlyphDataPlugAttribute(typeof(Single), "PositiveInfinity_GetData", true, "PositiveInfinity", false, false)]
		public GlyphDataPlug PositiveInfinityPlug;
		public Object PositiveInfinity_GetData() {
			return Single.PositiveInfinity;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

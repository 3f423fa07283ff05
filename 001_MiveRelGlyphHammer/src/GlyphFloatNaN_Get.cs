/*
 * Input-free graph node whose NaNPlug yields Single.NaN via NaN_GetData. The == operator never
 * matches NaN, not even against itself, so detecting it takes Single.IsNaN.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/NaN", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NaN_Get")]
	public class GlyphFloatNaN_Get : GlyphNoOp {
		[GlyphDataPlugAttribute(typeof(Single), "NaN_GetData", true, "NaN", false, false)]
		public GlyphDataPlug NaNPlug;
		public Object NaN_GetData() {
			return Single.NaN;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

/*
 * Input-free graph node whose EpsilonPlug returns Single.Epsilon through Epsilon_GetData.
 * Single.Epsilon is the smallest positive float above zero, about 1.4E-45.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/Epsilon", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Epsilon_Get")]
	public class GlyphFloatEpsilon_Get : GlyphNoOp {
		[GlyphDataPlugAttribute(typeof(Single), "Epsilon_GetData", true, "Epsilon", false, false)]
		public GlyphDataPlug EpsilonPlug;
		public Object Epsilon_GetData() {
			return Single.Epsilon;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

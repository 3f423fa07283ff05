/*
 * Input-free graph node whose MinValuePlug returns Single.MinValue through MinValue_GetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/MinValue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinValue_Get")]
	public class GlyphFloatMinValue_Get : GlyphNoOp {
		[GlyphDataPlugAttribute(typeof(Single), "MinValue_GetData", true, "MinValue", false, false)]
		public GlyphDataPlug MinValuePlug;
		public Object MinValue_GetData() {
			// This is the most negative finite float, about -3.4028235E+38. It is not the smallest
			// positive float, which Single.Epsilon gives.
			return Single.MinValue;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

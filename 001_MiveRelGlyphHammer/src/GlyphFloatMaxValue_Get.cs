/*
 * Input-free graph node whose MaxValuePlug returns Single.MaxValue through MaxValue_GetData.
 * Single.MaxValue is the largest finite float, about 3.4028235E+38.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/MaxValue", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxValue_Get")]
	public class GlyphFloatMaxValue_Get : GlyphNoOp {
		[GlyphDataPlugAttribute(typeof(Single), "MaxValue_GetData", true, "MaxValue", false, false)]
		public GlyphDataPlug MaxValuePlug;
		public Object MaxValue_GetData() {
			return Single.MaxValue;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

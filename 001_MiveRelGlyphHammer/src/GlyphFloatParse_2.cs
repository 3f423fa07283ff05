/*
 * Wraps Single.Parse(string, NumberStyles). Execute reads s and style, parses s under the
 * permitted style flags using the current culture, and stores the float in retValue for
 * ResultGetData.
 */
using System;
using System.Globalization;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(String), typeof(NumberStyles) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/Parse", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Parse (s, style)")]
	public class GlyphFloatParse_2 : GlyphOp {
		public String local_s = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "s", "local_s", false, true, false)]
		public GlyphDataSocket sSocket;
		// The default is NumberStyles.None, which permits digits only. So "1.5" throws
		// FormatException until a style such as Float arrives on styleSocket.
		public NumberStyles local_style = default(NumberStyles);
		[GlyphDataSocketAttribute(typeof(NumberStyles), true, "style", "local_style", false, true, false)]
		public GlyphDataSocket styleSocket;
		public Single retValue = default(Single);
		[GlyphDataPlugAttribute(typeof(Single), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			if(sSocket.isItemActive) local_s = sSocket.GetData<String>();
			if(styleSocket.isItemActive) local_style = styleSocket.GetData<NumberStyles>();
			// A style containing AllowHexSpecifier throws ArgumentException. With
			// NumberStyles.Float, "1.5e3" gives 1500.
			retValue = Single.Parse(local_s, local_style);
			return base.Execute(addl);
		}
		public Object ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

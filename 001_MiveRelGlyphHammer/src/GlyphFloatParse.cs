/*
 * Wraps Single.Parse(string). Execute reads s, converts it using the current culture's number
 * format, and stores the float in retValue for ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(String) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single) })]
	[GlyphNode(@"Float/Parse", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Parse (s)")]
	public class GlyphFloatParse : GlyphOp {
		public String local_s = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "s", "local_s", false, true, false)]
		public GlyphDataSocket sSocket;
		public Single retValue = default(Single);
		[GlyphDataPlugAttribute(typeof(Single), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// An inactive socket leaves local_s as stored by the last run, which is null at first.
			if(sSocket.isItemActive) local_s = sSocket.GetData<String>();
			// Unlike TryParse, failure throws. A null s gives ArgumentNullException and text like
			// "abc" gives FormatException. "1.5" parses to 1.5 where the culture uses a dot.
			retValue = Single.Parse(local_s);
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

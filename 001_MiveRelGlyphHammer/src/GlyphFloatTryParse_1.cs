/*
 * Wraps Single.TryParse(string, out float). Execute parses s and fills two outputs: the success
 * flag in retValue, read through ResultGetData, and the parsed float in resultValue, read through
 * resultGetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(String) })]
	[GlyphSupportsSocket(new Type[] { typeof(Single), typeof(Boolean) })]
	[GlyphNode(@"Float/TryParse", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TryParse (s, result)")]
	public class GlyphFloatTryParse_1 : GlyphOp {
		public String local_s = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "s", "local_s", false, true, false)]
		public GlyphDataSocket sSocket;
		public Single resultValue = 0f;
		// "resultGetData" differs from the success plug's "ResultGetData" only in case. Each
		// string matches one of the two methods below.
		[GlyphDataPlugAttribute(typeof(Single), "resultGetData", true, "result", false, false)]
		public GlyphDataPlug resultPlug;
		public Boolean retValue = default(Boolean);
		[GlyphDataPlugAttribute(typeof(Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			if(sSocket.isItemActive) local_s = sSocket.GetData<String>();
			// Failure never throws. Null, empty or "abc" give false and set resultValue to 0.
			// "2.5" gives true and 2.5 under a culture that uses a dot.
			retValue = Single.TryParse(local_s, out resultValue);
			return base.Execute(addl);
		}
		public Object resultGetData() {
			return resultValue;
		}
		public Object ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

/*
 * Wraps Int32.TryParse(string, out int). Execute parses s and fills two outputs: the success flag
 * in retValue, read via ResultGetData, and the parsed number in resultValue, read via
 * resultGetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(String) })]
	[GlyphSupportsSocket(new Type[] { typeof(Int32), typeof(Boolean) })]
	[GlyphNode(@"Int/TryParse", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TryParse (s, result)")]
	public class GlyphIntTryParse : GlyphOp {
		public String local_s = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "s", "local_s", false, true, false)]
		public GlyphDataSocket sSocket;
		public Int32 resultValue = 0;
		// The method name here is lowercase resultGetData, which is distinct from ResultGetData
		// serving the Boolean plug.
		[GlyphDataPlugAttribute(typeof(Int32), "resultGetData", true, "result", false, false)]
		public GlyphDataPlug resultPlug;
		public Boolean retValue = default(Boolean);
		[GlyphDataPlugAttribute(typeof(Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			if(sSocket.isItemActive) local_s = sSocket.GetData<String>();
			// Bad input never throws. "12abc", null, and "2147483648" (above Int32.MaxValue) all
			// give false with resultValue 0. " 42 " gives true and 42.
			retValue = Int32.TryParse(local_s, out resultValue);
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

/*
 * Wraps Int32.ToString(format). Execute requires the Int32 target, reads an optional format
 * string, and stores the formatted text in retValue for ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Int32), typeof(String) })]
	[GlyphSupportsSocket(new Type[] { typeof(String) })]
	[GlyphNode(@"Int/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString (format)")]
	public class GlyphIntToString_2 : GlyphOp {
		public Int32 _refTarget = 0;
		[GlyphDataSocketAttribute(typeof(Int32), true, "Int32", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_format = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
		public String retValue = default(String);
		[GlyphDataPlugAttribute(typeof(String), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// A missing target throws GlyphInvalidDataException rather than reusing the earlier
			// _refTarget.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Int32>();
			// When the format socket is inactive, the last format is reused; it starts as null.
			if(formatSocket.isItemActive) local_format = formatSocket.GetData<String>();
			// A null or empty format acts like "G". "D5" renders 42 as "00042" and "X" renders 255
			// as "FF". A malformed format throws FormatException.
			retValue = _refTarget.ToString(local_format);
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

/*
 * Wraps Single.ToString(format). Execute requires the float target, takes an optional format
 * string, and stores the formatted text in retValue for ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(Single), typeof(String) })]
	[GlyphSupportsSocket(new Type[] { typeof(String) })]
	[GlyphNode(@"Float/ToString", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ToString (format)")]
	public class GlyphFloatToString_2 : GlyphOp {
		public Single _refTarget = 0f;
		[GlyphDataSocketAttribute(typeof(Single), true, "Single", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public String local_format = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
		public String retValue = default(String);
		[GlyphDataPlugAttribute(typeof(String), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// The target is mandatory: without it Execute throws GlyphInvalidDataException instead
			// of formatting an old value.
			if(!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<Single>();
			// An inactive format socket reuses the last format, which starts as null.
			if(formatSocket.isItemActive) local_format = formatSocket.GetData<String>();
			// A null or empty format behaves like "G". "F2" turns 3.14159f into "3.14". A
			// malformed format throws FormatException.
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

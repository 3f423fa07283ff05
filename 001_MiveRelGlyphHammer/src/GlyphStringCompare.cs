/*
 * Wraps String.Compare(strA, strB). Execute reads both optional string sockets and stores a
 * culture-sensitive ordering in retValue for ResultGetData. The result is negative, zero or
 * positive.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(String), typeof(String) })]
	[GlyphSupportsSocket(new Type[] { typeof(Int32) })]
	[GlyphNode(@"String/Compare", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Compare (strA, strB)")]
	public class GlyphStringCompare : GlyphOp {
		public String local_strA = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "strA", "local_strA", false, true, false)]
		public GlyphDataSocket strASocket;
		public String local_strB = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "strB", "local_strB", false, true, false)]
		public GlyphDataSocket strBSocket;
		public Int32 retValue = default(Int32);
		[GlyphDataPlugAttribute(typeof(Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			if(strASocket.isItemActive) local_strA = strASocket.GetData<String>();
			// Either inactive socket keeps its string from the last run, which is null at first.
			if(strBSocket.isItemActive) local_strB = strBSocket.GetData<String>();
			// Null sorts before any string, and two nulls give 0. Under a culture comparison "a"
			// sorts before "B", giving a negative result, unlike the ordinal node.
			retValue = String.Compare(local_strA, local_strB);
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

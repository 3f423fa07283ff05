/*
 * Wraps String.CompareOrdinal over substrings. Execute reads five optional sockets: two strings, a
 * start index into each, and a maximum length. It then stores the ordinal comparison of those
 * ranges in retValue for ResultGetData.
 */
using System;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(String), typeof(Int32), typeof(String), typeof(Int32), typeof(Int32) })]
	[GlyphSupportsSocket(new Type[] { typeof(Int32) })]
	[GlyphNode(@"String/CompareOrdinal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CompareOrdinal (strA, indexA, strB, indexB, length)")]
	public class GlyphStringCompareOrdinal_1 : GlyphOp {
		public String local_strA = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "strA", "local_strA", false, true, false)]
		public GlyphDataSocket strASocket;
		public Int32 local_indexA = 0;
		[GlyphDataSocketAttribute(typeof(Int32), true, "indexA", "local_indexA", false, true, false)]
		public GlyphDataSocket indexASocket;
		public String local_strB = default(String);
		[GlyphDataSocketAttribute(typeof(String), true, "strB", "local_strB", false, true, false)]
		public GlyphDataSocket strBSocket;
		public Int32 local_indexB = 0;
		[GlyphDataSocketAttribute(typeof(Int32), true, "indexB", "local_indexB", false, true, false)]
		public GlyphDataSocket indexBSocket;
		public Int32 local_length = 0;
		[GlyphDataSocketAttribute(typeof(Int32), true, "length", "local_length", false, true, false)]
		public GlyphDataSocket lengthSocket;
		public Int32 retValue = default(Int32);
		[GlyphDataPlugAttribute(typeof(Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute(Object addl = null) {
			// Any socket left inactive keeps its prior value. The indices and length start at 0,
			// which compares two empty ranges and gives 0 when both strings are non-null.
			if(strASocket.isItemActive) local_strA = strASocket.GetData<String>();
			if(indexASocket.isItemActive) local_indexA = indexASocket.GetData<Int32>();
			if(strBSocket.isItemActive) local_strB = strBSocket.GetData<String>();
			if(indexBSocket.isItemActive) local_indexB = indexBSocket.GetData<Int32>();
			if(lengthSocket.isItemActive) local_length = lengthSocket.GetData<Int32>();
			// Length caps each range at its string's remaining characters. For "hello" from index
			// 1 against "yellow" from index 1, length 4 compares "ello" to "ello" and gives 0.
			// Length 10 compares "ello" to "ellow" and gives a negative result. A negative index
			// or length, or an index past its string's end, throws ArgumentOutOfRangeException.
			retValue = String.CompareOrdinal(local_strA, local_indexA, local_strB, local_indexB, local_length);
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

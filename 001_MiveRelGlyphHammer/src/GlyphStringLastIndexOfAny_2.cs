/*
 * Exposes string.LastIndexOfAny(anyOf, startIndex, count) as a graph node that searches a bounded
 * window backward. Execute requires an active target socket and copies anyOf, startIndex and count
 * from whichever sockets are active. It stores the found position, or -1, in retValue for
 * ResultGetData. Unrefreshed inputs keep values from earlier runs.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(char), 
		typeof(int), 
		typeof(int)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/LastIndexOfAny", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LastIndexOfAny (anyOf, startIndex, count)")]
	public class GlyphStringLastIndexOfAny_2 : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public char[] local_anyOf = default(char[]);
		[GlyphDataSocket(typeof(char[]), true, "anyOf", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket anyOfSocket;

		public int local_startIndex = default(int);
		[GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
		public GlyphDataSocket startIndexSocket;

		// The number of chars examined going backward. It must not exceed startIndex+1, and the 0
		// default examines no chars.
		public int local_count = default(int);
		[GlyphDataSocket(typeof(int), true, "count", "local_count", false, true, false)]
		public GlyphDataSocket countSocket;

		public int retValue = default(int);
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Only the target must be connected; the other inputs reuse their stored values.
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else {
				_refTarget = _refTargetSocket.GetData<string>();
			}

			if (anyOfSocket.isItemActive) {
				local_anyOf = anyOfSocket.GetData<char[]>();
			}

			if (startIndexSocket.isItemActive) {
				local_startIndex = startIndexSocket.GetData<int>();
			}

			if (countSocket.isItemActive) {
				local_count = countSocket.GetData<int>();
			}

			// Covers startIndex down to startIndex-count+1: "hello" with ['l'], 4 and 2 checks "o"
			// and the second "l" and gives 3; with count 1 it checks only "o" and gives -1.
			retValue = _refTarget.LastIndexOfAny(local_anyOf, local_startIndex, local_count);

			return base.Execute(addl);
		}

		#region Utility
		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return "";
		}
		#endregion

	}
}

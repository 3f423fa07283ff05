/*
 * Exposes string.IndexOf(value, startIndex, count, comparisonType) as a graph node. Execute fails
 * on an inactive target socket, then refreshes each argument field only when its socket is active.
 * It calls the search and keeps the index in retValue, which the result plug reads back through
 * ResultGetData. A field that is not refreshed keeps the value from an earlier run or from its
 * initializer.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(string), 
		typeof(int), 
		typeof(int), 
		typeof(StringComparison)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/IndexOf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexOf (value, startIndex, count, comparisonType)")]
	public class GlyphStringIndexOf_2 : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_value = default(string);
		[GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

		public int local_startIndex = default(int);
		[GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
		public GlyphDataSocket startIndexSocket;

		// Stays 0 until its socket supplies a value, and a count of 0 searches an empty range, so
		// a non-empty value is not found.
		public int local_count = default(int);
		[GlyphDataSocket(typeof(int), true, "count", "local_count", false, true, false)]
		public GlyphDataSocket countSocket;

		public StringComparison local_comparisonType = default(StringComparison);
		[GlyphDataSocket(typeof(StringComparison), true, "comparisonType", "local_comparisonType", false, true, false)]
		public GlyphDataSocket comparisonTypeSocket;

		public int retValue = default(int);
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// Only the target socket is mandatory; without it the node throws
			// GlyphInvalidDataException instead of searching.
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else {
				_refTarget = _refTargetSocket.GetData<string>();
			}

			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<string>();
			}

			if (startIndexSocket.isItemActive) {
				local_startIndex = startIndexSocket.GetData<int>();
			}

			if (countSocket.isItemActive) {
				local_count = countSocket.GetData<int>();
			}

			if (comparisonTypeSocket.isItemActive) {
				local_comparisonType = comparisonTypeSocket.GetData<StringComparison>();
			}

			// The match must lie wholly inside startIndex..startIndex+count-1. In "banana" with
			// "an", start 2 and count 2 covers "na" and gives -1, while count 3 covers "nan" and
			// gives 3.
			retValue = _refTarget.IndexOf(local_value, local_startIndex, local_count, local_comparisonType);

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

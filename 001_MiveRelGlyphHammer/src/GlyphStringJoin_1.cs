/*
 * Exposes string.Join(separator, value, startIndex, count) as a graph node that joins only a slice
 * of the array. Execute copies each argument from its socket when that socket is active and stores
 * the joined string in retValue, read through ResultGetData. Arguments not refreshed keep their
 * earlier values.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(string), 
		typeof(int), 
		typeof(int)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(string)
	})]

	[GlyphNode("String/Join", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Join (separator, value, startIndex, count)")]
	public class GlyphStringJoin_1 : GlyphOp
	{
		#region Properties
		public string local_separator = default(string);
		[GlyphDataSocket(typeof(string), true, "separator", "local_separator", false, true, false)]
		public GlyphDataSocket separatorSocket;

		public string[] local_value = default(string[]);
		[GlyphDataSocket(typeof(string[]), true, "value", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket valueSocket;

		public int local_startIndex = default(int);
		[GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
		public GlyphDataSocket startIndexSocket;

		// Stays 0 until its socket supplies a value, and a count of 0 gives an empty string.
		public int local_count = default(int);
		[GlyphDataSocket(typeof(int), true, "count", "local_count", false, true, false)]
		public GlyphDataSocket countSocket;

		public string retValue = default(string);
		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		#endregion

		// Unlike the target-based nodes, nothing here is mandatory; every input falls back to its
		// stored field.
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (separatorSocket.isItemActive) {
				local_separator = separatorSocket.GetData<string>();
			}

			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<string[]>();
			}

			if (startIndexSocket.isItemActive) {
				local_startIndex = startIndexSocket.GetData<int>();
			}

			if (countSocket.isItemActive) {
				local_count = countSocket.GetData<int>();
			}

			// Joins count elements starting at startIndex: "-" with ["a","b","c","d"], 1 and 2
			// gives "b-c". startIndex+count may not exceed the array length, and a null array
			// throws.
			retValue = string.Join(local_separator, local_value, local_startIndex, local_count);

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

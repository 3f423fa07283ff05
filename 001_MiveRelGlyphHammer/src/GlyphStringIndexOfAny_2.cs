/*
 * Exposes string.IndexOfAny(anyOf, startIndex, count) as a graph node. Execute reads the target
 * string, copies each active argument socket into its field, runs the search and stores the index
 * in retValue. The result plug reads that value back through ResultGetData. A socket that is not
 * active leaves its field at the value from an earlier run, or at the initializer if it was never
 * read.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// The first attribute lists the target and argument types, and the second lists the single int
	/// result type.
	/// </summary>
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(char), 
		typeof(int), 
		typeof(int)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/IndexOfAny", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexOfAny (anyOf, startIndex, count)")]
	public class GlyphStringIndexOfAny_2 : GlyphOp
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

		public int local_count = default(int);
		[GlyphDataSocket(typeof(int), true, "count", "local_count", false, true, false)]
		public GlyphDataSocket countSocket;

		public int retValue = default(int);
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// A missing target string is an error, while the other inputs fall back to their
			// stored values.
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

			// Checks positions startIndex to startIndex+count-1 for any listed char. For example,
			// "hello" with ['l','o'], 1 and 3 scans "ell" and gives 2; no hit gives -1.
			retValue = _refTarget.IndexOfAny(local_anyOf, local_startIndex, local_count);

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

/*
 * Exposes string.IndexOf(value, startIndex, comparisonType) as a graph node. Execute requires an
 * active target socket and copies each active argument socket into its local_ field. It then runs
 * the search and leaves the index in retValue for ResultGetData to hand to the result plug. An
 * inactive argument socket keeps its previous value, so a node run again without it reuses the old
 * input.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(string), 
		typeof(int), 
		typeof(StringComparison)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/IndexOf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexOf (value, startIndex, comparisonType)")]
	public class GlyphStringIndexOf_1 : GlyphOp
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

		// If its socket never supplies a value, the zero default is
		// StringComparison.CurrentCulture, a culture-sensitive match.
		public StringComparison local_comparisonType = default(StringComparison);
		[GlyphDataSocket(typeof(StringComparison), true, "comparisonType", "local_comparisonType", false, true, false)]
		public GlyphDataSocket comparisonTypeSocket;

		public int retValue = default(int);
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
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

			if (comparisonTypeSocket.isItemActive) {
				local_comparisonType = comparisonTypeSocket.GetData<StringComparison>();
			}

			// Returns the first match at or after startIndex: "banana" with "an", 2 and Ordinal
			// gives 3, and no match gives -1. A null local_value, its initial state, makes IndexOf
			// throw.
			retValue = _refTarget.IndexOf(local_value, local_startIndex, local_comparisonType);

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

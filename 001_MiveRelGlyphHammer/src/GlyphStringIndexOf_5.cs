/*
 * Exposes string.IndexOf(value, startIndex, count) as a graph node. Execute throws if the target
 * socket is inactive, then copies value, startIndex and count from whichever sockets are active.
 * It stores the culture-sensitive search result in retValue, which ResultGetData returns to the
 * result plug. Inputs that are not refreshed keep their earlier values.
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
		typeof(int)
	})]

	[GlyphNode("String/IndexOf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexOf (value, startIndex, count)")]
	public class GlyphStringIndexOf_5 : GlyphOp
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

		// Stays 0 unless its socket supplies a value. startIndex+count must not pass the target's
		// length.
		public int local_count = default(int);
		[GlyphDataSocket(typeof(int), true, "count", "local_count", false, true, false)]
		public GlyphDataSocket countSocket;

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

			if (countSocket.isItemActive) {
				local_count = countSocket.GetData<int>();
			}

			// Searches startIndex..startIndex+count-1: "banana" with "an", 1 and 2 covers "an" and
			// gives 1; with 3 and 2 it covers the later "an" and gives 3.
			retValue = _refTarget.IndexOf(local_value, local_startIndex, local_count);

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

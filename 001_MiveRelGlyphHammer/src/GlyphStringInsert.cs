/*
 * Exposes string.Insert(startIndex, value) as a graph node. Execute requires an active target
 * socket and copies active argument sockets into local_startIndex and local_value. It stores the
 * new string in retValue for ResultGetData; the target string itself is not changed.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(int), 
		typeof(string)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(string)
	})]

	[GlyphNode("String/Insert", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Insert (startIndex, value)")]
	public class GlyphStringInsert : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Valid from 0 up to the target's length: 0 prepends and the length appends.
		public int local_startIndex = default(int);
		[GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
		public GlyphDataSocket startIndexSocket;

		public string local_value = default(string);
		[GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

		// Holds the latest inserted result; it is null before the first run.
		public string retValue = default(string);
		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else {
				_refTarget = _refTargetSocket.GetData<string>();
			}

			if (startIndexSocket.isItemActive) {
				local_startIndex = startIndexSocket.GetData<int>();
			}

			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<string>();
			}

			// "abc" with 1 and "XY" gives "aXYbc". local_value starts null, so Insert throws until
			// its socket supplies a string.
			retValue = _refTarget.Insert(local_startIndex, local_value);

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

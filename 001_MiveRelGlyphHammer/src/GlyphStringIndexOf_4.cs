/*
 * Exposes string.IndexOf(value, startIndex) as a graph node. Execute demands an active target
 * socket and refreshes value and startIndex only from active sockets. It leaves the found position
 * in retValue, which the result plug reads through ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(string), 
		typeof(int)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/IndexOf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexOf (value, startIndex)")]
	public class GlyphStringIndexOf_4 : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_value = default(string);
		[GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

		// Valid from 0 up to the target's length; outside that range IndexOf throws.
		public int local_startIndex = default(int);
		[GlyphDataSocket(typeof(int), true, "startIndex", "local_startIndex", false, true, false)]
		public GlyphDataSocket startIndexSocket;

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

			// Searches from startIndex to the end: "banana" with "an" and 2 gives 3. The result is
			// an index into the whole string, not an offset from startIndex.
			retValue = _refTarget.IndexOf(local_value, local_startIndex);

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

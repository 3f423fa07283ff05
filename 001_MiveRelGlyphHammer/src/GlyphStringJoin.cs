/*
 * Exposes string.Join(separator, string[]) as a graph node. Execute copies the separator and the
 * array from their sockets when those sockets are active and stores the joined string in retValue
 * for ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(string)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(string)
	})]

	[GlyphNode("String/Join", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Join (separator, value)")]
	public class GlyphStringJoin : GlyphOp
	{
		#region Properties
		public string local_separator = default(string);
		[GlyphDataSocket(typeof(string), true, "separator", "local_separator", false, true, false)]
		public GlyphDataSocket separatorSocket;

		// Filled only through the array socket; it starts null.
		public string[] local_value = default(string[]);
		[GlyphDataSocket(typeof(string[]), true, "value", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket valueSocket;

		public string retValue = default(string);
		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (separatorSocket.isItemActive) {
				local_separator = separatorSocket.GetData<string>();
			}

			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<string[]>();
			}

			// The separator goes only between elements: ", " with ["a","b","c"] gives "a, b, c". A
			// null separator acts as empty, and a null array throws.
			retValue = string.Join(local_separator, local_value);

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

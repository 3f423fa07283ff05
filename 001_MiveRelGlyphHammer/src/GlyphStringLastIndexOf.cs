/*
 * Exposes string.LastIndexOf(value, comparisonType) as a graph node. Execute requires an active
 * target socket and refreshes value and comparisonType from active sockets. It keeps the position
 * of the last match in retValue, which the result plug reads through ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(string), 
		typeof(StringComparison)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/LastIndexOf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LastIndexOf (value, comparisonType)")]
	public class GlyphStringLastIndexOf : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_value = default(string);
		[GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

		// If the socket never supplies a value, the zero default is
		// StringComparison.CurrentCulture.
		public StringComparison local_comparisonType = default(StringComparison);
		[GlyphDataSocket(typeof(StringComparison), true, "comparisonType", "local_comparisonType", false, true, false)]
		public GlyphDataSocket comparisonTypeSocket;

		public int retValue = default(int);
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The target is the only required input; without it the node throws rather than
			// searching.
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else {
				_refTarget = _refTargetSocket.GetData<string>();
			}

			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<string>();
			}

			if (comparisonTypeSocket.isItemActive) {
				local_comparisonType = comparisonTypeSocket.GetData<StringComparison>();
			}

			// Returns where the last match starts: "banana" with "an" and Ordinal gives 3, "AN"
			// with OrdinalIgnoreCase also gives 3, and no match gives -1.
			retValue = _refTarget.LastIndexOf(local_value, local_comparisonType);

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

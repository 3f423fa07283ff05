/*
 * Exposes string.IndexOf(value) as a graph node. Execute requires an active target socket, takes
 * value from its socket when that socket is active, and stores the first match position in
 * retValue for ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(string)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/IndexOf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IndexOf (value)")]
	public class GlyphStringIndexOf_3 : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_value = default(string);
		[GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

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

			// With no comparison argument this overload matches culture-sensitively: "banana" with
			// "an" gives 1, an empty value gives 0, and no match gives -1.
			retValue = _refTarget.IndexOf(local_value);

			return base.Execute(addl);
		}

		#region Utility
		// Boxes the int from the last Execute; before any run it is 0.
		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return "";
		}
		#endregion

	}
}

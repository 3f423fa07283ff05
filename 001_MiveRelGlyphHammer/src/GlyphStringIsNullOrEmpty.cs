/*
 * Exposes string.IsNullOrEmpty as a graph node with no target string. Execute takes value from its
 * socket when that socket is active and stores the bool in retValue for ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(bool)
	})]

	[GlyphNode("String/IsNullOrEmpty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsNullOrEmpty (value)")]
	public class GlyphStringIsNullOrEmpty : GlyphOp
	{
		#region Properties
		public string local_value = default(string);
		[GlyphDataSocket(typeof(string), true, "value", "local_value", false, true, false)]
		public GlyphDataSocket valueSocket;

		public bool retValue = default(bool);
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (valueSocket.isItemActive) {
				local_value = valueSocket.GetData<string>();
			}

			// Never throws: null and "" give true, and " " gives false. local_value starts null,
			// so a run before the socket ever supplies a value gives true.
			retValue = string.IsNullOrEmpty(local_value);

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

/*
 * Exposes string.IsInterned as a graph node. Execute takes str from its socket when that socket is
 * active and puts the lookup result in retValue for ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(string)
	})]

	[GlyphNode("String/IsInterned", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsInterned (str)")]
	public class GlyphStringIsInterned : GlyphOp
	{
		#region Properties
		public string local_str = default(string);
		[GlyphDataSocket(typeof(string), true, "str", "local_str", false, true, false)]
		public GlyphDataSocket strSocket;

		public string retValue = default(string);
		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (strSocket.isItemActive) {
				local_str = strSocket.GetData<string>();
			}

			// Unlike Intern, this never adds to the pool: it yields the pooled instance when one
			// exists and null otherwise, so retValue can be null.
			retValue = string.IsInterned(local_str);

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

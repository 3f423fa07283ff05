/*
 * Exposes string.Intern as a graph node with no target string. Execute reads str from its socket
 * when that socket is active and stores the pooled instance in retValue, which ResultGetData
 * returns.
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

	[GlyphNode("String/Intern", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Intern (str)")]
	public class GlyphStringIntern : GlyphOp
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

			// Returns the pool's instance equal to local_str, adding it if absent, so equal inputs
			// yield the same reference. A null str throws.
			retValue = string.Intern(local_str);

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

/*
 * Exposes the parameterless string.IsNormalized as a graph node. Execute requires an active target
 * socket, tests the string and keeps the bool in retValue, which the result plug reads through
 * ResultGetData.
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

	[GlyphNode("String/IsNormalized", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsNormalized ()")]
	public class GlyphStringIsNormalized : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public bool retValue = default(bool);
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		#endregion

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			else {
				_refTarget = _refTargetSocket.GetData<string>();
			}

			// Checks Unicode Normalization Form C, so a precomposed "é" gives true while "e"
			// followed by a combining acute accent gives false.
			retValue = _refTarget.IsNormalized();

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

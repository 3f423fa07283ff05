/*
 * Exposes string.LastIndexOfAny(anyOf) as a graph node. Execute requires an active target socket,
 * takes the char array from its socket when that socket is active, and stores the last matching
 * position in retValue for ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(char)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/LastIndexOfAny", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LastIndexOfAny (anyOf)")]
	public class GlyphStringLastIndexOfAny : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// Reaches the node only through the array socket and starts null.
		public char[] local_anyOf = default(char[]);
		[GlyphDataSocket(typeof(char[]), true, "anyOf", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket anyOfSocket;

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

			if (anyOfSocket.isItemActive) {
				local_anyOf = anyOfSocket.GetData<char[]>();
			}

			// Scans from the end for any listed char: "hello" with ['l','o'] gives 4, with ['l']
			// gives 3, and with ['z'] gives -1. A null anyOf throws.
			retValue = _refTarget.LastIndexOfAny(local_anyOf);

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

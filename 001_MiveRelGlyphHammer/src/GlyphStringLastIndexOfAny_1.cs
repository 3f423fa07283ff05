/*
 * Exposes string.LastIndexOfAny(anyOf, startIndex) as a graph node that searches backward from a
 * chosen position. Execute throws on an inactive target socket, copies anyOf and startIndex from
 * active sockets, and stores the result in retValue. ResultGetData returns that result to the
 * result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {
		typeof(string), 
		typeof(char), 
		typeof(int)
	})]

	[GlyphSupportsSocket(new Type[] {
		typeof(int)
	})]

	[GlyphNode("String/LastIndexOfAny", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LastIndexOfAny (anyOf, startIndex)")]
	public class GlyphStringLastIndexOfAny_1 : GlyphOp
	{
		#region Properties
		public string _refTarget = default(string);
		[GlyphDataSocket(typeof(string), true, "String", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public char[] local_anyOf = default(char[]);
		[GlyphDataSocket(typeof(char[]), true, "anyOf", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket anyOfSocket;

		// The position the backward scan starts from. It must lie inside the target, and its 0
		// default inspects only the first char.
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

			if (anyOfSocket.isItemActive) {
				local_anyOf = anyOfSocket.GetData<char[]>();
			}

			if (startIndexSocket.isItemActive) {
				local_startIndex = startIndexSocket.GetData<int>();
			}

			// Searches from startIndex down to 0: "hello" with ['l'] and 2 gives 2, but with 1 it
			// gives -1, because chars after startIndex are ignored.
			retValue = _refTarget.LastIndexOfAny(local_anyOf, local_startIndex);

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

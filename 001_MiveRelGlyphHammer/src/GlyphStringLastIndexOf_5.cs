/*
 * Node wrapper for string.LastIndexOf(value, startIndex, count). Execute requires an active target
 * socket, refreshes value, startIndex and count from whichever of their sockets are active, stores
 * the index in retValue and then calls base.Execute. ResultGetData returns that stored index, so
 * the output reflects the last Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(string), typeof(int), typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("String/LastIndexOf", 100, 100, functionSignature = "LastIndexOf (value, startIndex, count)") ]
	public class GlyphStringLastIndexOf_5 : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_value;

		[GlyphDataSocket (typeof(string), true, "value", "local_value")]
		public GlyphDataSocket valueSocket;

		public int local_startIndex;

		[GlyphDataSocket (typeof(int), true, "startIndex", "local_startIndex")]
		public GlyphDataSocket startIndexSocket;

		// Number of characters examined, counting backward from startIndex and including it.
		public int local_count;

		[GlyphDataSocket (typeof(int), true, "count", "local_count")]
		public GlyphDataSocket countSocket;

		public int retValue;

		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<string>();

			if(valueSocket.isItemActive)
				{
					local_value = valueSocket.GetData<string>();
				}

			if(startIndexSocket.isItemActive)
				{
					local_startIndex = startIndexSocket.GetData<int>();
				}

			if(countSocket.isItemActive)
				{
					local_count = countSocket.GetData<int>();
				}


			// Example: "banana" searched for "an" with startIndex 4 and count 4 covers indices 1
			// to 4 ("anan") and returns 3. A window that would reach before index 0 makes the call
			// throw ArgumentOutOfRangeException.
			retValue = _refTarget.LastIndexOf(local_value, local_startIndex, local_count);
						
			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return "";
		}
	}
}

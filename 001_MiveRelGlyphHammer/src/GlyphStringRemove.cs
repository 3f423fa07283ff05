/*
 * Node wrapper for string.Remove(startIndex). Execute requires an active target socket and
 * refreshes startIndex only when its socket is active. It stores the shortened string in retValue
 * and then calls base.Execute, and ResultGetData returns that stored value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/Remove", 100, 100, functionSignature = "Remove (startIndex)") ]
	public class GlyphStringRemove : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_startIndex;

		[GlyphDataSocket (typeof(int), true, "startIndex", "local_startIndex")]
		public GlyphDataSocket startIndexSocket;

		public string retValue;

		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String")]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<string>();

			if(startIndexSocket.isItemActive)
				{
					local_startIndex = startIndexSocket.GetData<int>();
				}


			// Keeps only the characters before startIndex: "Hello" with 2 gives "He". A startIndex
			// equal to the length returns the whole text, and a larger or negative index throws
			// ArgumentOutOfRangeException.
			retValue = _refTarget.Remove(local_startIndex);
						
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

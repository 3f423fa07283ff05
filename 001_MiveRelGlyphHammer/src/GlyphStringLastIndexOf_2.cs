/*
 * Exposes string.LastIndexOf(value, startIndex, count, comparisonType) as a node. Execute takes
 * the target from the priority socket and throws GlyphInvalidDataException when that socket is
 * inactive. Each argument field is overwritten only from an active socket. The found index goes
 * into retValue before base.Execute is called, and ResultGetData returns that stored int, so the
 * plug reports the most recent Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(string), typeof(int), typeof(int), typeof(System.StringComparison) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("String/LastIndexOf", 100, 100, functionSignature = "LastIndexOf (value, startIndex, count, comparisonType)") ]
	public class GlyphStringLastIndexOf_2 : GlyphOp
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

		// Together with startIndex this sets the window that is searched: indices startIndex -
		// count + 1 through startIndex.
		public int local_count;

		[GlyphDataSocket (typeof(int), true, "count", "local_count")]
		public GlyphDataSocket countSocket;

		public System.StringComparison local_comparisonType;

		[GlyphDataSocket (typeof(System.StringComparison), true, "comparisonType", "local_comparisonType")]
		public GlyphDataSocket comparisonTypeSocket;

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

			if(comparisonTypeSocket.isItemActive)
				{
					local_comparisonType = comparisonTypeSocket.GetData<System.StringComparison>();
				}


			// Example: "banana" searched for "an" with startIndex 5 and count 3 covers "ana" at
			// indices 3 to 5 and returns 3. With count 2 only "na" is covered, so the result is
			// -1.
			retValue = _refTarget.LastIndexOf(local_value, local_startIndex, local_count, local_comparisonType);
						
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

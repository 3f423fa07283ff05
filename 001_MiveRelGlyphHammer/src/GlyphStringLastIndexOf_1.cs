/*
 * Wraps string.LastIndexOf(value, startIndex, comparisonType) as a graph node. Execute reads the
 * target string from its priority socket, updates each argument field only when that argument's
 * socket is active, runs the search, stores the index in retValue and then passes control to
 * base.Execute. ResultGetData returns that stored index, so the result plug shows the outcome of
 * the most recent Execute, and reads 0 before any Execute has run.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(string), typeof(int), typeof(System.StringComparison) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("String/LastIndexOf", 100, 100, functionSignature = "LastIndexOf (value, startIndex, comparisonType)") ]
	public class GlyphStringLastIndexOf_1 : GlyphOp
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

		// With no connection this keeps its current value, and a field that was never set holds
		// the enum's zero member, CurrentCulture.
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

			if(comparisonTypeSocket.isItemActive)
				{
					local_comparisonType = comparisonTypeSocket.GetData<System.StringComparison>();
				}


			// Searches backward from startIndex: "banana" searched for "an" from index 5 gives 3,
			// and -1 means there was no match.
			retValue = _refTarget.LastIndexOf(local_value, local_startIndex, local_comparisonType);
						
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

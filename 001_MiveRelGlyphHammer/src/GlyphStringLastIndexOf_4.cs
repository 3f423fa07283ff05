/*
 * Node form of string.LastIndexOf(value, startIndex). Execute reads the required target string and
 * updates value and startIndex only from active sockets, so unconnected arguments reuse their
 * stored field values. It writes the index into retValue and then defers to base.Execute, and
 * ResultGetData hands that retValue to the output plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(string), typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("String/LastIndexOf", 100, 100, functionSignature = "LastIndexOf (value, startIndex)") ]
	public class GlyphStringLastIndexOf_4 : GlyphOp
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


			// Only a match lying entirely at or before startIndex counts: "banana" searched for
			// "an" with startIndex 2 looks at "ban" and returns 1 rather than 3.
			retValue = _refTarget.LastIndexOf(local_value, local_startIndex);
						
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

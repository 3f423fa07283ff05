/*
 * Runs the single-argument string.LastIndexOf(value) for a graph node. Execute requires an active
 * target socket, takes value from its socket when that socket is active, stores the result in
 * retValue and continues through base.Execute, and ResultGetData later returns that stored int.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(string) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("String/LastIndexOf", 100, 100, functionSignature = "LastIndexOf (value)") ]
	public class GlyphStringLastIndexOf_3 : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_value;

		[GlyphDataSocket (typeof(string), true, "value", "local_value")]
		public GlyphDataSocket valueSocket;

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


			// Scans the whole string from its end: "banana" searched for "an" gives 3, and a value
			// that does not occur gives -1.
			retValue = _refTarget.LastIndexOf(local_value);
						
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

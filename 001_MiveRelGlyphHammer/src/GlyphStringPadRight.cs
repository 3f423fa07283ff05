/*
 * Node wrapper for string.PadRight(totalWidth). Execute needs an active target socket and
 * refreshes the width from its socket when that socket is connected. It stores the padded string
 * in retValue and then calls base.Execute, and ResultGetData returns that stored string.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(int) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/PadRight", 100, 100, functionSignature = "PadRight (totalWidth)") ]
	public class GlyphStringPadRight : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_totalWidth;

		[GlyphDataSocket (typeof(int), true, "totalWidth", "local_totalWidth")]
		public GlyphDataSocket totalWidthSocket;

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

			if(totalWidthSocket.isItemActive)
				{
					local_totalWidth = totalWidthSocket.GetData<int>();
				}


			// Pads with spaces on the right: "ab" padded to width 4 gives "ab  ". A width at or
			// below the current length returns the text unchanged, and a negative width throws
			// ArgumentOutOfRangeException.
			retValue = _refTarget.PadRight(local_totalWidth);
						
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

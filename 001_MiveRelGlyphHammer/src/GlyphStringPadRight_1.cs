/*
 * Wraps string.PadRight(totalWidth, paddingChar) as a node. Execute requires an active target
 * socket and updates the width and the padding character only from active sockets. It keeps the
 * result in retValue and passes control to base.Execute, and ResultGetData then returns that
 * string.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(int), typeof(char) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/PadRight", 100, 100, functionSignature = "PadRight (totalWidth, paddingChar)") ]
	public class GlyphStringPadRight_1 : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_totalWidth;

		[GlyphDataSocket (typeof(int), true, "totalWidth", "local_totalWidth")]
		public GlyphDataSocket totalWidthSocket;

		// A char field that was never set holds '\0', and that character would then be appended as
		// the padding.
		public char local_paddingChar;

		[GlyphDataSocket (typeof(char), true, "paddingChar", "local_paddingChar")]
		public GlyphDataSocket paddingCharSocket;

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

			if(paddingCharSocket.isItemActive)
				{
					local_paddingChar = paddingCharSocket.GetData<char>();
				}


			// Left-aligns the text: "7" with width 3 and '-' gives "7--", while a width of 1 or
			// less leaves "7" as it is. A negative width throws ArgumentOutOfRangeException.
			retValue = _refTarget.PadRight(local_totalWidth, local_paddingChar);
						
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

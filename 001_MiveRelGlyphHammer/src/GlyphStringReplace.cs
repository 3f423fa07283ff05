/*
 * Wraps string.Replace(oldChar, newChar) as a node. Execute requires an active target socket, then
 * updates the old and new characters from whichever of their sockets are active. It stores the
 * rewritten string in retValue and continues through base.Execute, and ResultGetData returns that
 * string.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(char), typeof(char) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/Replace", 100, 100, functionSignature = "Replace (oldChar, newChar)") ]
	public class GlyphStringReplace : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public char local_oldChar;

		[GlyphDataSocket (typeof(char), true, "oldChar", "local_oldChar")]
		public GlyphDataSocket oldCharSocket;

		// Char fields that were never set hold '\0', so an unconnected socket uses that character
		// in the replacement.
		public char local_newChar;

		[GlyphDataSocket (typeof(char), true, "newChar", "local_newChar")]
		public GlyphDataSocket newCharSocket;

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

			if(oldCharSocket.isItemActive)
				{
					local_oldChar = oldCharSocket.GetData<char>();
				}

			if(newCharSocket.isItemActive)
				{
					local_newChar = newCharSocket.GetData<char>();
				}


			// Every occurrence is swapped, not just the first: "a-b-c" with '-' and '_' gives
			// "a_b_c".
			retValue = _refTarget.Replace(local_oldChar, local_newChar);
						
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

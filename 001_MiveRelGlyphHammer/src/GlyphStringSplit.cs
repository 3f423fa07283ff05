/*
 * Splits a string on a set of separator characters. Execute requires an active target socket and
 * reads the separator array from its array socket when that socket is active. It stores the pieces
 * in retValue and moves on through base.Execute, and ResultGetData returns that string array.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(char) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/Split", 100, 100, functionSignature = "Split (separator)") ]
	public class GlyphStringSplit : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public char[] local_separator;

		[GlyphDataSocket (typeof(char[]), true, "separator", isArrayConnector = true)]
		public GlyphDataSocket separatorSocket;

		public string[] retValue;

		[GlyphDataPlug(typeof(string[]), "ResultGetData", true, "String", true)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<string>();

			if(separatorSocket.isItemActive)
				{
					local_separator = separatorSocket.GetData<char[]>();
				}


			// Splitting "a,b,,c" on ',' yields four items, one of them empty. A null or empty
			// separator array splits on white space instead.
			retValue = _refTarget.Split(local_separator);
						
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

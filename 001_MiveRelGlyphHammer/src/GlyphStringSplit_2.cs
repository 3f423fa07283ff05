/*
 * Wraps string.Split(separator, count, options) as a node. Execute requires an active target
 * socket, then takes the separator array, count and options from whichever of their sockets are
 * active and keeps stored values for the rest. The pieces go into retValue before control passes
 * to base.Execute, and ResultGetData returns that array.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(char), typeof(int), typeof(System.StringSplitOptions) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/Split", 100, 100, functionSignature = "Split (separator, count, options)") ]
	public class GlyphStringSplit_2 : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public char[] local_separator;

		[GlyphDataSocket (typeof(char[]), true, "separator", isArrayConnector = true)]
		public GlyphDataSocket separatorSocket;

		public int local_count;

		[GlyphDataSocket (typeof(int), true, "count", "local_count")]
		public GlyphDataSocket countSocket;

		// A field that was never set holds the zero member, StringSplitOptions.None, which keeps
		// empty pieces.
		public System.StringSplitOptions local_options;

		[GlyphDataSocket (typeof(System.StringSplitOptions), true, "options", "local_options")]
		public GlyphDataSocket optionsSocket;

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

			if(countSocket.isItemActive)
				{
					local_count = countSocket.GetData<int>();
				}

			if(optionsSocket.isItemActive)
				{
					local_options = optionsSocket.GetData<System.StringSplitOptions>();
				}


			// The options decide what happens to empty pieces: "a,,b" split on ',' with count 5
			// gives "a", "", "b" under None, but only "a" and "b" under RemoveEmptyEntries. The
			// count still caps the number of pieces, and a negative count throws
			// ArgumentOutOfRangeException.
			retValue = _refTarget.Split(local_separator, local_count, local_options);
						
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

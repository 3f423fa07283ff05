/*
 * Wraps string.Replace(oldValue, newValue) as a node. Execute requires an active target socket and
 * refreshes both substrings only from active sockets. It keeps the rewritten string in retValue
 * and then passes control to base.Execute, and ResultGetData returns that string to the output
 * plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(string), typeof(string) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/Replace", 100, 100, functionSignature = "Replace (oldValue, newValue)") ]
	public class GlyphStringReplace_1 : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_oldValue;

		[GlyphDataSocket (typeof(string), true, "oldValue", "local_oldValue")]
		public GlyphDataSocket oldValueSocket;

		public string local_newValue;

		[GlyphDataSocket (typeof(string), true, "newValue", "local_newValue")]
		public GlyphDataSocket newValueSocket;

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

			if(oldValueSocket.isItemActive)
				{
					local_oldValue = oldValueSocket.GetData<string>();
				}

			if(newValueSocket.isItemActive)
				{
					local_newValue = newValueSocket.GetData<string>();
				}


			// All matches are replaced: "aXbXc" with "X" and "" gives "abc", and a null newValue
			// also removes every match. A null oldValue throws ArgumentNullException, and an empty
			// oldValue throws ArgumentException.
			retValue = _refTarget.Replace(local_oldValue, local_newValue);
						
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

/*
 * Wraps the parameterless string.Normalize. Execute requires an active target socket, stores the
 * normalized copy in retValue and passes control to base.Execute, and ResultGetData returns that
 * stored string.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNodeAttribute("String/Normalize", 100, 100, functionSignature = "Normalize ()") ]
	public class GlyphStringNormalize : GlyphOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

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


			// Uses form C: "e" followed by a combining acute accent, which is two chars, becomes
			// the single char "é".
			retValue = _refTarget.Normalize();
						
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

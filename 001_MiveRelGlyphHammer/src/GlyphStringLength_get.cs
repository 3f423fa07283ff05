/*
 * Reports a string's length as a pull-only node. There is no Execute override; each read of the
 * Length plug calls Length_GetData, which reloads the target from its socket and returns its
 * Length.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new System.Type[] { typeof(string) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNodeAttribute("String/Length", 100, 100, functionSignature = "Length_Get") ]
	public class GlyphStringLength_Get : GlyphNoOp
	{
		public string _refTarget;

		[GlyphDataSocket(typeof(string), true, "String", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "Length_GetData", true, "Length")]
		public GlyphDataPlug LengthPlug;

		public object Length_GetData()
		{
			if(!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Fetched again on every read, so the length always follows the current source value.
			_refTarget = _refTargetSocket.GetData<string>();
			return _refTarget.Length;
		}

		public override string GetTooltip() {
			return "";
		}
	}
}

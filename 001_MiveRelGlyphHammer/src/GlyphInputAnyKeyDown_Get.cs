/*
 * Offers Input.anyKeyDown as a bool plug. The value is read on each pull, so it is true only when
 * pulled in the frame of the press.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(bool)})]
	[GlyphNodeAttribute("Input/AnyKeyDown", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnyKeyDown_Get")]
	public class GlyphInputAnyKeyDown_Get : GlyphNoOp
	{
		

		[GlyphDataPlugAttribute(typeof(bool), "anyKeyDown_GetData", true, "anyKeyDown", false, false)]
		public GlyphDataPlug anyKeyDownPlug;
		// Boxes the current flag as object. Pulls in later frames return false until a new press.
		public object anyKeyDown_GetData()
		{
			return (bool)UnityEngine.Input.anyKeyDown;
		}

		public override string GetTooltip()
		{
			return "anyKeyDown\r\n\r\nReturns true the first frame the user hits any key or mouse button. (Read Only)\r\n\r\n";
		}

    }
}

/*
 * Data-only node that exposes Unity's Input.imeIsSelected as a bool output and has no execution
 * logic of its own.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/ImeIsSelected", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ImeIsSelected_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputImeIsSelected_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "imeIsSelected_GetData", true, "imeIsSelected", false, false)]
		public GlyphDataPlug imeIsSelectedPlug = null;
		
		// Reads the flag afresh on every call and returns it boxed. The plug attribute names this
		// method by string, so a rename must change both.
		public object imeIsSelected_GetData()
		{
			return UnityEngine.Input.imeIsSelected;
		}
		
		public override string GetTooltip()
		{
			return @"imeIsSelected

Does the user have an IME keyboard input source selected?

";
		}
	}
} //end namespace MiveRel.GlyphHammer

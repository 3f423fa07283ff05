/*
 * Data-only counterpart to the multi-touch setter node, under the same menu path. It exposes
 * Unity's Input.multiTouchEnabled as a bool output.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/MultiTouchEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MultiTouchEnabled_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputMultiTouchEnabled_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "multiTouchEnabled_GetData", true, "multiTouchEnabled", false, false)]
		public GlyphDataPlug multiTouchEnabledPlug = null;
		
		// Returns the flag as it stands at call time, so it shows a value written by the setter
		// node once that node has executed.
		public object multiTouchEnabled_GetData()
		{
			return UnityEngine.Input.multiTouchEnabled;
		}
		
		public override string GetTooltip()
		{
			return @"multiTouchEnabled

Property indicating whether the system handles multiple touches.

";
		}
	}
} //end namespace MiveRel.GlyphHammer

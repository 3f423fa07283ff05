/*
 * Data-only node that outputs the number of active touches, from Unity's Input.touchCount, as an
 * int.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/TouchCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TouchCount_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(int)})]
	public class GlyphInputTouchCount_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(int), "touchCount_GetData", true, "touchCount", false, false)]
		public GlyphDataPlug touchCountPlug = null;
		
		// Reads the count on every call and boxes it. For example, with two fingers down the plug
		// yields 2.
		public object touchCount_GetData()
		{
			return UnityEngine.Input.touchCount;
		}
		
		public override string GetTooltip()
		{
			return @"touchCount

Number of touches. Guaranteed not to change throughout the frame. (Read Only)

";
		}
	}
} //end namespace MiveRel.GlyphHammer

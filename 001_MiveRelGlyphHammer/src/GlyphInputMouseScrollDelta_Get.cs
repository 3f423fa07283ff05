/*
 * Data-only node that outputs the mouse scroll delta from Unity's Input.mouseScrollDelta as a
 * Vector2.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/MouseScrollDelta", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MouseScrollDelta_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Vector2)})]
	public class GlyphInputMouseScrollDelta_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "mouseScrollDelta_GetData", true, "mouseScrollDelta", false, false)]
		public GlyphDataPlug mouseScrollDeltaPlug = null;
		
		// Not cached: each call reads the current delta, so the result depends on the frame in
		// which a downstream node asks for it.
		public object mouseScrollDelta_GetData()
		{
			return UnityEngine.Input.mouseScrollDelta;
		}
		
		public override string GetTooltip()
		{
			return @"mouseScrollDelta

The current mouse scroll delta. (Read Only)

";
		}
	}
} //end namespace MiveRel.GlyphHammer

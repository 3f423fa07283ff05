/*
 * Data-only node that outputs whether Unity reports a mouse device, via Input.mousePresent.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/MousePresent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MousePresent_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputMousePresent_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "mousePresent_GetData", true, "mousePresent", false, false)]
		public GlyphDataPlug mousePresentPlug = null;
		
		// Reads the flag fresh on every call and returns it boxed. The plug attribute refers to
		// this method by name.
		public object mousePresent_GetData()
		{
			return UnityEngine.Input.mousePresent;
		}
		
		public override string GetTooltip()
		{
			return @"mousePresent

Indicates if a mouse device is detected.

";
		}
	}
} //end namespace MiveRel.GlyphHammer

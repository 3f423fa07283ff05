/*
 * Data-only node that outputs whether Unity says the device supports touch input, from
 * Input.touchSupported.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/TouchSupported", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TouchSupported_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputTouchSupported_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "touchSupported_GetData", true, "touchSupported", false, false)]
		public GlyphDataPlug touchSupportedPlug = null;
		
		// Returns the boxed bool from Unity on every call, with no caching. Renaming this method
		// needs the same change in the plug attribute.
		public object touchSupported_GetData()
		{
			return UnityEngine.Input.touchSupported;
		}
		
		public override string GetTooltip()
		{
			return @"touchSupported

Returns whether the device on which application is currently running supports touch input.

";
		}
	}
} //end namespace MiveRel.GlyphHammer

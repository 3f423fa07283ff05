/*
 * Data-only node that outputs whether Unity reports stylus touch support, via
 * Input.stylusTouchSupported.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/StylusTouchSupported", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StylusTouchSupported_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputStylusTouchSupported_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "stylusTouchSupported_GetData", true, "stylusTouchSupported", false, false)]
		public GlyphDataPlug stylusTouchSupportedPlug = null;
		
		// Each call queries Unity again and returns the bool boxed as object. The plug attribute
		// ties the output to this method through the name string stylusTouchSupported_GetData.
		public object stylusTouchSupported_GetData()
		{
			return UnityEngine.Input.stylusTouchSupported;
		}
		
		public override string GetTooltip()
		{
			return @"stylusTouchSupported

Returns true when Stylus Touch is supported by a device or platform.

";
		}
	}
} //end namespace MiveRel.GlyphHammer

/*
 * Data-only node that outputs Unity's Input.touchPressureSupported flag as a bool.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/TouchPressureSupported", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TouchPressureSupported_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputTouchPressureSupported_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "touchPressureSupported_GetData", true, "touchPressureSupported", false, false)]
		public GlyphDataPlug touchPressureSupportedPlug = null;
		
		// Queried live on each call and never stored in a field, so the node holds no state. The
		// attribute string touchPressureSupported_GetData must keep matching this method's name.
		public object touchPressureSupported_GetData()
		{
			return UnityEngine.Input.touchPressureSupported;
		}
		
		public override string GetTooltip()
		{
			return @"touchPressureSupported

Bool value which let's users check if touch pressure is supported.

";
		}
	}
} //end namespace MiveRel.GlyphHammer

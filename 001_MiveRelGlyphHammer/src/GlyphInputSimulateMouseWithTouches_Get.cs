/*
 * Data-only node that outputs the current value of Unity's Input.simulateMouseWithTouches, paired
 * with the setter node under the same menu path.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNodeAttribute("Input/SimulateMouseWithTouches", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SimulateMouseWithTouches_Get")]
	[GlyphSupportsSocket(new Type[]{typeof(bool)})]
	public class GlyphInputSimulateMouseWithTouches_Get : GlyphNoOp
	{
		// Output data
		[GlyphDataPlugAttribute(typeof(bool), "simulateMouseWithTouches_GetData", true, "simulateMouseWithTouches", false, false)]
		public GlyphDataPlug simulateMouseWithTouchesPlug = null;
		
		// Read live on each call, so it reflects any change the setter made earlier. The attribute
		// string must match this method's name.
		public object simulateMouseWithTouches_GetData()
		{
			return UnityEngine.Input.simulateMouseWithTouches;
		}
		
		public override string GetTooltip()
		{
			return @"simulateMouseWithTouches

Enables/Disables mouse simulation with touches. By default this option is enabled.

";
		}
	}
} //end namespace MiveRel.GlyphHammer

/*
 * Offers Input.accelerationEventCount as an int plug. The count is read from Unity at the moment
 * the plug is pulled, so it matches the frame of the pull.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(int)})]
	[GlyphNodeAttribute("Input/AccelerationEventCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AccelerationEventCount_Get")]
	public class GlyphInputAccelerationEventCount_Get : GlyphNoOp
	{
		

		[GlyphDataPlugAttribute(typeof(int), "accelerationEventCount_GetData", true, "accelerationEventCount", false, false)]
		public GlyphDataPlug accelerationEventCountPlug;
		// Reached by name through the plug attribute. It returns the current count boxed as
		// object.
		public object accelerationEventCount_GetData()
		{
			return (int)UnityEngine.Input.accelerationEventCount;
		}

		public override string GetTooltip()
		{
			return "accelerationEventCount\r\n\r\nNumber of acceleration measurements which occurred during last frame.\r\n\r\n";
		}

    }
}

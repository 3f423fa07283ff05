/*
 * Offers the array from Input.accelerationEvents through a plug marked isArrayConnector. Each pull
 * reads the property afresh.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.AccelerationEvent)})]
	[GlyphNodeAttribute("Input/AccelerationEvents", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AccelerationEvents_Get")]
	public class GlyphInputAccelerationEvents_Get : GlyphNoOp
	{
		

		[GlyphDataPlugAttribute(typeof(UnityEngine.AccelerationEvent), "accelerationEvents_GetData", true, "accelerationEvents", false, false, isArrayConnector = true)]
		public GlyphDataPlug accelerationEventsPlug;
		// Each call reads Input.accelerationEvents anew. The array is returned as a single boxed
		// object, and the cast does not change its type.
		public object accelerationEvents_GetData()
		{
			return (UnityEngine.AccelerationEvent[])UnityEngine.Input.accelerationEvents;
		}

		public override string GetTooltip()
		{
			return "accelerationEvents\r\n\r\nReturns list of acceleration measurements which occurred during the last frame. (Read Only) (Allocates temporary variables).\r\n\r\n";
		}

    }
}

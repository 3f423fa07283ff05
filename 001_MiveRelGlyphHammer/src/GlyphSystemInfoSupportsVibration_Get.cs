/*
 * Bool output node telling whether the device can vibrate for haptic feedback, read from
 * SystemInfo when asked.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsVibration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsVibration_Get")]
	public class GlyphSystemInfoSupportsVibration_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsVibration_GetData", true, "supportsVibration", false, false)]
		public GlyphDataPlug supportsVibrationPlug;
		
		// Tied to supportsVibrationPlug by the string in its attribute and recomputed on every
		// call.
		public object supportsVibration_GetData()
		{
			return SystemInfo.supportsVibration;
		}
		
		public override string GetTooltip()
		{
			return "supportsVibration\r\n\r\nIs the device capable of providing the user haptic feedback by vibration?\r\n\r\n";
		}
	}
}

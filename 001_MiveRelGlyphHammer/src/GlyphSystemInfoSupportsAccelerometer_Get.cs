/*
 * Graph node with no execution step that outputs whether the device has an accelerometer, read
 * straight from SystemInfo.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsAccelerometer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsAccelerometer_Get")]
	public class GlyphSystemInfoSupportsAccelerometer_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsAccelerometer_GetData", true, "supportsAccelerometer", false, false)]
		public GlyphDataPlug supportsAccelerometerPlug;
		
		// The plug attribute above names this method by string. It returns a newly boxed bool on
		// every pull, and nothing is cached.
		public object supportsAccelerometer_GetData()
		{
			return SystemInfo.supportsAccelerometer;
		}
		
		public override string GetTooltip()
		{
			return "supportsAccelerometer\r\n\r\nIs an accelerometer available on the device?\r\n\r\n";
		}
	}
}

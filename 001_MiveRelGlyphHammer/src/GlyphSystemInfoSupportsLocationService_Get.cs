/*
 * Reports through one bool plug whether the device can supply its location, taken from SystemInfo
 * each time the value is requested.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsLocationService", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsLocationService_Get")]
	public class GlyphSystemInfoSupportsLocationService_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsLocationService_GetData", true, "supportsLocationService", false, false)]
		public GlyphDataPlug supportsLocationServicePlug;
		
		// The plug attribute names this method as a string, so the two must be renamed together.
		public object supportsLocationService_GetData()
		{
			return SystemInfo.supportsLocationService;
		}
		
		public override string GetTooltip()
		{
			return "supportsLocationService\r\n\r\nIs the device capable of reporting its location?\r\n\r\n";
		}
	}
}

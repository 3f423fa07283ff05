/*
 * Graph node whose bool plug tells whether a gyroscope is present, read from SystemInfo when
 * requested.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsGyroscope", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsGyroscope_Get")]
	public class GlyphSystemInfoSupportsGyroscope_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsGyroscope_GetData", true, "supportsGyroscope", false, false)]
		public GlyphDataPlug supportsGyroscopePlug;
		
		// Must stay in step with the method name given in the plug attribute; it boxes a new bool
		// on each request.
		public object supportsGyroscope_GetData()
		{
			return SystemInfo.supportsGyroscope;
		}
		
		public override string GetTooltip()
		{
			return "supportsGyroscope\r\n\r\nIs a gyroscope available on the device?\r\n\r\n";
		}
	}
}

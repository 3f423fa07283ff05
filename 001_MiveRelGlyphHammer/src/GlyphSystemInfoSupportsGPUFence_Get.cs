/*
 * Bool output node reporting whether GPU fences are available, with the value fetched from
 * SystemInfo on demand.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsGPUFence", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsGPUFence_Get")]
	public class GlyphSystemInfoSupportsGPUFence_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsGPUFence_GetData", true, "supportsGPUFence", false, false)]
		public GlyphDataPlug supportsGPUFencePlug;
		
		// Each call rereads SystemInfo, and the method-name string in the plug attribute ties this
		// method to supportsGPUFencePlug.
		public object supportsGPUFence_GetData()
		{
			return SystemInfo.supportsGPUFence;
		}
		
		public override string GetTooltip()
		{
			return "supportsGPUFence\r\n\r\nReturns true when the platform supports GPUFences and false if otherwise.\n\nNote that GPUFences are only supported on PS4.\r\n\r\n";
		}
	}
}

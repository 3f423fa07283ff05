/*
 * Graph node without an execution step; its one bool plug reports compute shader support straight
 * from SystemInfo.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsComputeShaders", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsComputeShaders_Get")]
	public class GlyphSystemInfoSupportsComputeShaders_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsComputeShaders_GetData", true, "supportsComputeShaders", false, false)]
		public GlyphDataPlug supportsComputeShadersPlug;
		
		// Looked up through the string in the plug attribute, so this method's name and that
		// string must match. No value is cached between calls.
		public object supportsComputeShaders_GetData()
		{
			return SystemInfo.supportsComputeShaders;
		}
		
		public override string GetTooltip()
		{
			return "supportsComputeShaders\r\n\r\nAre compute shaders supported? (Read Only)\r\n\r\n";
		}
	}
}

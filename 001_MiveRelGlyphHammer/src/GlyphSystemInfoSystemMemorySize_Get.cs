/*
 * Outputs the amount of system memory as an int, read from SystemInfo whenever the plug is pulled.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(int)
	})]
	[GlyphNode("SystemInfo/SystemMemorySize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SystemMemorySize_Get")]
	public class GlyphSystemInfoSystemMemorySize_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(int), "systemMemorySize_GetData", true, "systemMemorySize", false, false)]
		public GlyphDataPlug systemMemorySizePlug;
		
		// Returns a boxed int; the plug attribute names this method by string, so keep the two in
		// step.
		public object systemMemorySize_GetData()
		{
			return SystemInfo.systemMemorySize;
		}
		
		public override string GetTooltip()
		{
			return "systemMemorySize\r\n\r\nAmount of system memory present (Read Only).\r\n\r\n";
		}
	}
}

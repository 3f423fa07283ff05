/*
 * Supplies image effect support as a bool output; the node has no execution behaviour and reads
 * SystemInfo when the plug pulls.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsImageEffects", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsImageEffects_Get")]
	public class GlyphSystemInfoSupportsImageEffects_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsImageEffects_GetData", true, "supportsImageEffects", false, false)]
		public GlyphDataPlug supportsImageEffectsPlug;
		
		// The name must match the string in supportsImageEffectsPlug's attribute, and nothing is
		// stored between calls.
		public object supportsImageEffects_GetData()
		{
			return SystemInfo.supportsImageEffects;
		}
		
		public override string GetTooltip()
		{
			return "supportsImageEffects\r\n\r\nAre image effects supported? (Read Only)\r\n\r\n";
		}
	}
}

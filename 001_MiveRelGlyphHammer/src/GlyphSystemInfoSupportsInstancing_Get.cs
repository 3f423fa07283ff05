/*
 * Node exposing GPU draw call instancing support as a bool, queried from SystemInfo with no stored
 * state.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsInstancing", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsInstancing_Get")]
	public class GlyphSystemInfoSupportsInstancing_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsInstancing_GetData", true, "supportsInstancing", false, false)]
		public GlyphDataPlug supportsInstancingPlug;
		
		// Found by the plug through the method name in its attribute; returns the current
		// SystemInfo value boxed as object.
		public object supportsInstancing_GetData()
		{
			return SystemInfo.supportsInstancing;
		}
		
		public override string GetTooltip()
		{
			return "supportsInstancing\r\n\r\nIs GPU draw call instancing supported? (Read Only)\r\n\r\n";
		}
	}
}

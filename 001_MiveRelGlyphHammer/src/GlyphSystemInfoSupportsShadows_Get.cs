/*
 * Reports built-in shadow support through one bool plug, reading SystemInfo on request.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsShadows", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsShadows_Get")]
	public class GlyphSystemInfoSupportsShadows_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsShadows_GetData", true, "supportsShadows", false, false)]
		public GlyphDataPlug supportsShadowsPlug;
		
		// Matched to supportsShadowsPlug by the name string in its attribute; each call boxes a
		// fresh bool, so the result is never cached.
		public object supportsShadows_GetData()
		{
			return SystemInfo.supportsShadows;
		}
		
		public override string GetTooltip()
		{
			return "supportsShadows\r\n\r\nAre built-in shadows supported? (Read Only)\r\n\r\n";
		}
	}
}

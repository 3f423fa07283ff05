/*
 * Graph node that outputs sparse texture support as a bool, taken live from SystemInfo; it has no
 * execution logic.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsSparseTextures", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsSparseTextures_Get")]
	public class GlyphSystemInfoSupportsSparseTextures_Get : GlyphNoOp
	{
		[GlyphDataPlug(typeof(bool), "supportsSparseTextures_GetData", true, "supportsSparseTextures", false, false)]
		public GlyphDataPlug supportsSparseTexturesPlug;
		
		// Invoked through the method name written in supportsSparseTexturesPlug's attribute;
		// returns the value boxed as object.
		public object supportsSparseTextures_GetData()
		{
			return SystemInfo.supportsSparseTextures;
		}
		
		public override string GetTooltip()
		{
			return "supportsSparseTextures\r\n\r\nAre sparse textures supported? (Read Only)\r\n\r\n";
		}
	}
}

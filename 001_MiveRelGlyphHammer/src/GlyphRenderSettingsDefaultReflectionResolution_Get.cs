/*
 * Outputs Unity's global RenderSettings.defaultReflectionResolution as an int through a data plug
 * on a GlyphNoOp node. defaultReflectionResolution_GetData, which the plug attribute names by
 * string, reads the property on each call and boxes the int into the returned object. The class
 * keeps no state of its own.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/DefaultReflectionResolution", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "DefaultReflectionResolution_Get")]
	[GlyphSupportsSocket(typeof(System.Int32))]
	public class GlyphRenderSettingsDefaultReflectionResolution_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(System.Int32), "defaultReflectionResolution_GetData", true, "defaultReflectionResolution", false, default(bool))]
		public GlyphDataPlug defaultReflectionResolutionPlug;
		
		// Methods
		public object defaultReflectionResolution_GetData() {
			return RenderSettings.defaultReflectionResolution;
		}
		
		public override string GetTooltip()
		{
			return "defaultReflectionResolution\r\n\r\nCubemap resolution for default reflection.\r\n\r\n";
		}
	
	}
}

/*
 * Exposes Unity's global RenderSettings.customReflection as a Cubemap output of a GlyphNoOp node.
 * customReflection_GetData, bound by name in the plug attribute, returns the cubemap reference
 * currently set on each call, without keeping it on the node.
 */
namespace MiveRel.GlyphHammer
{
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/CustomReflection", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "CustomReflection_Get")]
	[GlyphSupportsSocket(typeof(UnityEngine.Cubemap))]
	public class GlyphRenderSettingsCustomReflection_Get : GlyphNoOp
	{
	
		// Fields
		[GlyphDataPlugAttribute(typeof(UnityEngine.Cubemap), "customReflection_GetData", true, "customReflection", false, default(bool))]
		public GlyphDataPlug customReflectionPlug;
		
		// Methods
		public object customReflection_GetData() {
			return RenderSettings.customReflection;
		}
		
		public override string GetTooltip()
		{
			return "customReflection\r\n\r\nCustom specular reflection cubemap.\r\n\r\n";
		}

	}
}

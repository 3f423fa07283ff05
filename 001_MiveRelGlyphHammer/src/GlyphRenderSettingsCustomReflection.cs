/*
 * Assigns a Cubemap to Unity's global RenderSettings.customReflection when the node executes. The
 * socket's cubemap replaces local_customReflection only while the socket is active. Otherwise the
 * field's current reference is assigned, which is null if nothing ever set it.
 */
namespace MiveRel.GlyphHammer
{
	using System.Data;
	using System.Runtime.CompilerServices;
	using UnityEngine;
	
	[GlyphNodeAttribute("RenderSettings/CustomReflection", 100, 100, 0, 8, 0, 20, 0, false, default(bool), default(bool), true, null, functionSignature = "CustomReflection_Set")]
	[GlyphSupportsPlug(typeof(UnityEngine.Cubemap))]
	public class GlyphRenderSettingsCustomReflection : GlyphOp
	{
	
		// Fields
		public UnityEngine.Cubemap local_customReflection;
		/// <summary>
		/// As with the ambient probe setter, null stands where the colour setters give the local
		/// field's name.
		/// </summary>
		[GlyphDataSocketAttribute(typeof(UnityEngine.Cubemap), true, "customReflection", (string)null, default(bool), true, false)]
		public GlyphDataSocket customReflectionSocket;
		
		// Methods
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if ( this.customReflectionSocket.isItemActive )
			{
				this.local_customReflection = this.customReflectionSocket.GetData<UnityEngine.Cubemap>();
			}
			RenderSettings.customReflection = this.local_customReflection;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "customReflection\r\n\r\nCustom specular reflection cubemap.\r\n\r\n";
		}

	}
}

/*
 * Assigns a texture as a material's main texture. Execute needs a material and throws if that
 * socket is inactive. It refreshes the texture from its socket when active and otherwise reuses
 * the previously held one. It then writes the texture to the material and passes control on
 * through the base execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(UnityEngine.Texture) })]
	[GlyphNodeAttribute("Material/MainTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTexture_Set")]
	public class GlyphMaterialMainTexture : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Texture local_mainTexture;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Texture), true, "mainTexture", null, false, true, false)]
		public GlyphDataSocket mainTextureSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// A fresh node whose texture socket was never active holds null, and Execute assigns
			// that null to the material.
			if (mainTextureSocket.isItemActive) { local_mainTexture = mainTextureSocket.GetData<UnityEngine.Texture>(); }

			_refTarget.mainTexture = local_mainTexture;

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialMainTexture.cs
		public override string GetTooltip()
		{
			// The tooltip uses \r\n pairs to break lines and leave blank lines between the title
			// and its description.
			return "mainTexture\r\n\r\nThe material's texture.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

/*
 * Sets the scale of a material's main texture. Execute needs a material and throws if that socket
 * is inactive. It refreshes the scale from its socket when active and otherwise reuses the stored
 * one. It then assigns the scale to the material and passes control on through the base execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Material/MainTextureScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTextureScale_Set")]
	public class GlyphMaterialMainTextureScale : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Vector2 local_mainTextureScale;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "mainTextureScale", "local_mainTextureScale", false, true, false)]
		public GlyphDataSocket mainTextureScaleSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// A fresh node's scale is (0, 0), not (1, 1), so executing it with an inactive socket
			// sets the scale to zero on both axes.
			if (mainTextureScaleSocket.isItemActive) { local_mainTextureScale = mainTextureScaleSocket.GetData<UnityEngine.Vector2>(); }

			_refTarget.mainTextureScale = local_mainTextureScale;

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialMainTextureScale.cs
		public override string GetTooltip()
		{
			// The tooltip text uses \r\n pairs to separate the title from its description.
			return "mainTextureScale\r\n\r\nThe texture scale of the main texture.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

/*
 * Sets the offset of a material's main texture. Execute needs a connected material and throws
 * without one. It reads the offset from its socket when active and otherwise keeps the stored
 * value, then writes it to the material and continues through the base execution.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material), typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Material/MainTextureOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTextureOffset_Set")]
	public class GlyphMaterialMainTextureOffset : GlyphOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public UnityEngine.Vector2 local_mainTextureOffset;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "mainTextureOffset", "local_mainTextureOffset", false, true, false)]
		public GlyphDataSocket mainTextureOffsetSocket;

		public override GlyphExecutionPlug[] Execute(object addl=null) {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Material>();

			// On a fresh node with an inactive socket the offset is the default Vector2 (0, 0), so
			// running it clears any existing offset.
			if (mainTextureOffsetSocket.isItemActive) { local_mainTextureOffset = mainTextureOffsetSocket.GetData<UnityEngine.Vector2>(); }

			// Vector2 is a struct, so the material receives a copy of the value and later edits to
			// the field do not affect it.
			_refTarget.mainTextureOffset = local_mainTextureOffset;

			return base.Execute(addl);
		}
    // Tooltip

		#region GlyphMaterialMainTextureOffset.cs
		public override string GetTooltip()
		{
			return "mainTextureOffset\r\n\r\nThe texture offset of the main texture.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

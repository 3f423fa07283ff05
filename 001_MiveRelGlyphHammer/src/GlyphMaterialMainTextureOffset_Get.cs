/*
 * Reads the offset of a material's main texture on demand. The node does no work when executed.
 * Each pull on its data plug runs mainTextureOffset_GetData, which requires the material socket,
 * refetches the material and returns its current offset boxed as an object.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Material/MainTextureOffset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTextureOffset_Get")]
	public class GlyphMaterialMainTextureOffset_Get : GlyphNoOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

  // Data Plugs

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "mainTextureOffset_GetData", true, "mainTextureOffset", false, false)]
		public GlyphDataPlug mainTextureOffsetPlug;
		// The plug attribute refers to this method by its string name, so both must change
		// together. No value is cached, so every pull reflects the material's offset at that
		// moment.
		public object mainTextureOffset_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
      
      _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
			return _refTarget.mainTextureOffset;
		}

  // Tooltip

		#region GlyphMaterialMainTextureOffset_Get.cs
		public override string GetTooltip()
		{
			return "mainTextureOffset\r\n\r\nThe texture offset of the main texture.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

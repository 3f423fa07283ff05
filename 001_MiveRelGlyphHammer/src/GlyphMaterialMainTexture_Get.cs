/*
 * Reads a material's main texture for other nodes. Execution itself does nothing. When the data
 * plug is pulled it calls mainTexture_GetData, which needs a connected material and returns that
 * material's current main texture.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Texture) })]
	[GlyphNodeAttribute("Material/MainTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTexture_Get")]
	public class GlyphMaterialMainTexture_Get : GlyphNoOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

  // Data Plugs

		[GlyphDataPlugAttribute(typeof(UnityEngine.Texture), "mainTexture_GetData", true, "mainTexture", false, false)]
		public GlyphDataPlug mainTexturePlug;
		// The plug attribute refers to this method by name, so both must match. Because the
		// material is fetched again each time, a texture changed elsewhere shows up on the next
		// pull.
		public object mainTexture_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
      
      _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
			return _refTarget.mainTexture;
		}

  // Tooltip

		#region GlyphMaterialMainTexture_Get.cs
		public override string GetTooltip()
		{
			return "mainTexture\r\n\r\nThe material's texture.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

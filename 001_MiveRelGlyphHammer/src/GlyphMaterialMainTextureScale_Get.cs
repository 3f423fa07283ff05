/*
 * Reads the scale of a material's main texture when another node pulls it. Executing the node does
 * nothing of its own. The data plug calls mainTextureScale_GetData, which needs the material
 * socket, fetches the material again and returns its scale boxed into an object.
 */
using System;


#region MiveRel.Generated
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( new Type[] { typeof(UnityEngine.Material) })]
	[GlyphSupportsSocket( new Type[] { typeof(UnityEngine.Vector2) })]
	[GlyphNodeAttribute("Material/MainTextureScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTextureScale_Get")]
	public class GlyphMaterialMainTextureScale_Get : GlyphNoOp
	{
    // Target Fields
		public UnityEngine.Material _refTarget;

		[GlyphDataSocketAttribute(typeof(UnityEngine.Material), true, "Material", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

  // Data Plugs

		[GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "mainTextureScale_GetData", true, "mainTextureScale", false, false)]
		public GlyphDataPlug mainTextureScalePlug;
		// The plug attribute names this method by string, so a rename must change both. The value
		// is read anew on every pull and never stored on the node.
		public object mainTextureScale_GetData() {
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException( _refTargetSocket ); }
      
      _refTarget = _refTargetSocket.GetData<UnityEngine.Material>();
			return _refTarget.mainTextureScale;
		}

  // Tooltip

		#region GlyphMaterialMainTextureScale_Get.cs
		public override string GetTooltip()
		{
			return "mainTextureScale\r\n\r\nThe texture scale of the main texture.\r\n\r\n";
		}
		#endregion
	}
}
#endregion

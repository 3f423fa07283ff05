/*
 * Reads the bindTextureMS flag of a RenderTexture when its plug is queried. bindTextureMS_GetData
 * fetches the texture from the required socket on each call, throws GlyphInvalidDataException if
 * that socket is inactive, and returns the bool boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/BindTextureMS", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "BindTextureMS_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTexture) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(bool)
			)]
	public class GlyphRenderTextureBindTextureMS_Get : GlyphNoOp
	{
		/// <summary>
		/// A reference to the texture from the latest read, reassigned by bindTextureMS_GetData
		/// before the flag is taken.
		/// </summary>
		public UnityEngine.RenderTexture   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The string here names bindTextureMS_GetData and must keep matching it.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "bindTextureMS_GetData", true, "bindTextureMS", false, false)]
		public GlyphDataPlug bindTextureMSPlug;

		public object bindTextureMS_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTexture>();


			// start element Get
			return _refTarget.bindTextureMS;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "bindTextureMS\r\n\r\nIf true and antiAliasing is greater than 1, the render texture will not be resolved by default.  Use this if the render texture needs to be bound as a multisampled texture in a shader.\r\n\r\n";
		}
	}
}

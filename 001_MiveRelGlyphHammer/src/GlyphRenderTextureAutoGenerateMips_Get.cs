/*
 * Reads whether a RenderTexture generates its mipmaps automatically, on request.
 * autoGenerateMips_GetData fetches the texture from the required socket every time, throws
 * GlyphInvalidDataException when that socket is inactive, and returns the flag boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/AutoGenerateMips", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "AutoGenerateMips_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTexture) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(bool)
			)]
	public class GlyphRenderTextureAutoGenerateMips_Get : GlyphNoOp
	{
		/// <summary>
		/// Holds a reference to the texture from the last read, since RenderTexture is a class.
		/// Each call replaces it before use.
		/// </summary>
		public UnityEngine.RenderTexture   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// autoGenerateMips_GetData is referenced by this string, so the two must stay in step.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "autoGenerateMips_GetData", true, "autoGenerateMips", false, false)]
		public GlyphDataPlug autoGenerateMipsPlug;

		public object autoGenerateMips_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTexture>();


			// start element Get
			return _refTarget.autoGenerateMips;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "autoGenerateMips\r\n\r\nMipmap levels are generated automatically when this flag is set.\r\n\r\n";
		}
	}
}

/*
 * Reads the antialiasing level of a RenderTexture when its plug is queried. antiAliasing_GetData
 * fetches the texture from the required socket on every call, throws GlyphInvalidDataException if
 * that socket is inactive, and returns the int boxed as object.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/AntiAliasing", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "AntiAliasing_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTexture) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(int)
			)]
	public class GlyphRenderTextureAntiAliasing_Get : GlyphNoOp
	{
		/// <summary>
		/// RenderTexture is a class, so this is a reference to the upstream texture, replaced on
		/// each read.
		/// </summary>
		public UnityEngine.RenderTexture   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The method name is given as a string and has to stay equal to antiAliasing_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), "antiAliasing_GetData", true, "antiAliasing", false, false)]
		public GlyphDataPlug antiAliasingPlug;

		public object antiAliasing_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTexture>();


			// start element Get
			return _refTarget.antiAliasing;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "antiAliasing\r\n\r\nThe antialiasing level for the RenderTexture.\r\n\r\n";
		}
	}
}

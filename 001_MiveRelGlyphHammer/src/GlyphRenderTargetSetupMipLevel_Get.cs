/*
 * Reads the mip level of a RenderTargetSetup when its plug is queried. mipLevel_GetData fetches
 * the setup from the required socket on every call, throws GlyphInvalidDataException if that
 * socket is inactive, and returns the int boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/MipLevel", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "MipLevel_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(int)
			)]
	public class GlyphRenderTargetSetupMipLevel_Get : GlyphNoOp
	{
		/// <summary>
		/// Refilled on each mipLevel_GetData call before use, so it holds only the latest setup.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The method name is passed as a string and must match mipLevel_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(int), "mipLevel_GetData", true, "mipLevel", false, false)]
		public GlyphDataPlug mipLevelPlug;

		public object mipLevel_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();


			// start element Get
			return _refTarget.mipLevel;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "mipLevel\r\n\r\nMip Level to render to.\r\n\r\n";
		}
	}
}

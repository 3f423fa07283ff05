/*
 * Reads the depth slice index of a RenderTargetSetup on request. depthSlice_GetData fetches the
 * setup from the required socket on every call, throws GlyphInvalidDataException if that socket is
 * inactive, and returns the int boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/DepthSlice", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "DepthSlice_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(int)
			)]
	public class GlyphRenderTargetSetupDepthSlice_Get : GlyphNoOp
	{
		/// <summary>
		/// Rewritten by each depthSlice_GetData call before use, so it never carries a setup from
		/// an earlier read into the result.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// depthSlice_GetData is referenced here by a string, so the two names must agree.
		/// </summary>
		[GlyphDataPlug(typeof(int), "depthSlice_GetData", true, "depthSlice", false, false)]
		public GlyphDataPlug depthSlicePlug;

		public object depthSlice_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();


			// start element Get
			return _refTarget.depthSlice;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "depthSlice\r\n\r\nSlice of a Texture3D or Texture2DArray to set as a render target.\r\n\r\n";
		}
	}
}

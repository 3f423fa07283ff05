/*
 * Reads the depth RenderBuffer of a RenderTargetSetup on request. depth_GetData fetches the setup
 * from the required socket every time, throws GlyphInvalidDataException if that socket is
 * inactive, and returns the buffer boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/Depth", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "Depth_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(UnityEngine.RenderBuffer)
			)]
	public class GlyphRenderTargetSetupDepth_Get : GlyphNoOp
	{
		/// <summary>
		/// Replaced by each depth_GetData call before it is read, so no earlier setup leaks into
		/// the result.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// depth_GetData is named here as a string and must keep that name.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.RenderBuffer), "depth_GetData", true, "depth", false, false)]
		public GlyphDataPlug depthPlug;

		public object depth_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();


			// start element Get
			return _refTarget.depth;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "depth\r\n\r\nDepth Buffer to set.\r\n\r\n";
		}
	}
}

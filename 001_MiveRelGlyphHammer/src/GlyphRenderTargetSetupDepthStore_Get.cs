/*
 * Reads the depth store action of a RenderTargetSetup whenever its plug is queried.
 * depthStore_GetData re-fetches the setup from the required socket on each call, throws
 * GlyphInvalidDataException if that socket is inactive, and returns the enum boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/DepthStore", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "DepthStore_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(UnityEngine.Rendering.RenderBufferStoreAction)
			)]
	public class GlyphRenderTargetSetupDepthStore_Get : GlyphNoOp
	{
		/// <summary>
		/// Overwritten before every read in depthStore_GetData, so it holds only the last setup
		/// fetched.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The string here must keep naming depthStore_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Rendering.RenderBufferStoreAction), "depthStore_GetData", true, "depthStore", false, false)]
		public GlyphDataPlug depthStorePlug;

		public object depthStore_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();


			// start element Get
			return _refTarget.depthStore;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "depthStore\r\n\r\nStore Actions for Depth Buffer. It will override any actions set on RenderBuffer itself.\r\n\r\n";
		}
	}
}

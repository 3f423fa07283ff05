/*
 * Reads the depth load action out of a RenderTargetSetup when its plug is queried. All work
 * happens in depthLoad_GetData. Each call re-fetches the setup from the required socket, throws
 * GlyphInvalidDataException if that socket is inactive, and returns the enum boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTargetSetup/DepthLoad", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "DepthLoad_Get")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTargetSetup) // input plug 0 - _refTarget
			)]
	[MiveRel.GlyphHammer.GlyphSupportsSocket(
			typeof(UnityEngine.Rendering.RenderBufferLoadAction)
			)]
	public class GlyphRenderTargetSetupDepthLoad_Get : GlyphNoOp
	{
		/// <summary>
		/// Holds the last setup fetched. depthLoad_GetData overwrites it before reading, so an
		/// older setup is never returned.
		/// </summary>
		public UnityEngine.RenderTargetSetup   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The method name in this attribute is a string and must stay equal to depthLoad_GetData.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Rendering.RenderBufferLoadAction), "depthLoad_GetData", true, "depthLoad", false, false)]
		public GlyphDataPlug depthLoadPlug;

		public object depthLoad_GetData(){
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();


			// start element Get
			return _refTarget.depthLoad;
			// end element Get
		}

		public override string GetTooltip()
		{
			return "depthLoad\r\n\r\nLoad Action for Depth Buffer. It will override any actions set on RenderBuffer itself.\r\n\r\n";
		}
	}
}

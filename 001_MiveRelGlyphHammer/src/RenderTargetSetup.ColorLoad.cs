/*
 * Exposes the per-buffer RenderBufferLoadAction array of a RenderTargetSetup as a data output.
 * Each pull runs colorLoad_GetData. It throws GlyphInvalidDataException for an unconnected target,
 * and otherwise returns the colorLoad array of the setup just read.
 */
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.RenderTargetSetup))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.RenderBufferLoadAction))]
	[GlyphNodeAttribute("RenderTargetSetup/ColorLoad", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorLoad_Get")]
	public class GlyphRenderTargetSetupColorLoad_Get : GlyphNoOp
	{
		public UnityEngine.RenderTargetSetup _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The plug is declared with the element type plus isArrayConnector, which matches the
		/// array the handler returns.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.RenderBufferLoadAction), "colorLoad_GetData", true, "colorLoad", false, false, isArrayConnector = true)]
		public GlyphDataPlug colorLoadPlug;

		public object colorLoad_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();
			return _refTarget.colorLoad;
		}

		public override string GetTooltip()
		{
			return "colorLoad\r\n\r\nLoad Actions for Color Buffers. It will override any actions set on RenderBuffers themselves.\r\n\r\n";
		}
	}
}

/*
 * Exposes the RenderBufferStoreAction array of a RenderTargetSetup as a data output.
 * colorStore_GetData is named by string in the plug attribute. It raises GlyphInvalidDataException
 * when the target socket is inactive, and otherwise returns the colorStore field of the setup it
 * just read.
 */
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.RenderTargetSetup))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.RenderBufferStoreAction))]
	[GlyphNodeAttribute("RenderTargetSetup/ColorStore", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorStore_Get")]
	public class GlyphRenderTargetSetupColorStore_Get : GlyphNoOp
	{
		public UnityEngine.RenderTargetSetup _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.RenderBufferStoreAction), "colorStore_GetData", true, "colorStore", false, false, isArrayConnector = true)]
		public GlyphDataPlug colorStorePlug;

		public object colorStore_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();
			// The field's array reference is returned as it is, so an empty or null array passes
			// through unchanged.
			return _refTarget.colorStore;
		}

		public override string GetTooltip()
		{
			return "colorStore\r\n\r\nStore Actions for Color Buffers. It will override any actions set on RenderBuffers themselves.\r\n\r\n";
		}
	}
}

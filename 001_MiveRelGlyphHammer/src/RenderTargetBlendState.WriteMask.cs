/*
 * Reports which color channels a RenderTargetBlendState writes, as a ColorWriteMask data output.
 * Pulling the plug runs writeMask_GetData. It throws GlyphInvalidDataException for an unconnected
 * target socket, and otherwise returns the writeMask of the state just read.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.ColorWriteMask))]
	[GlyphNodeAttribute("RenderTargetBlendState/WriteMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WriteMask_Get")]
	public class GlyphRenderTargetBlendStateWriteMask_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// ColorWriteMask is a flags enum, so the returned mask can combine channels. For example,
		/// Red | Green comes back as 8 + 4 = 12.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.ColorWriteMask), "writeMask_GetData", true, "writeMask", false, false)]
		public GlyphDataPlug writeMaskPlug;

		public object writeMask_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			return _refTarget.writeMask;
		}

		public override string GetTooltip()
		{
			return "writeMask\r\n\r\nSpecifies which color components will get written into the target framebuffer.\r\n\r\n";
		}
	}
}

/*
 * Reads the destinationAlphaBlendMode blend factor from a RenderTargetBlendState for use as a
 * graph data output. destinationAlphaBlendMode_GetData runs each time the plug is pulled. It
 * requires the target socket to be connected, fetches the state through it and returns the factor
 * as a boxed BlendMode.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/DestinationAlphaBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DestinationAlphaBlendMode_Get")]
	public class GlyphRenderTargetBlendStateDestinationAlphaBlendMode_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.BlendMode), "destinationAlphaBlendMode_GetData", true, "destinationAlphaBlendMode", false, false)]
		public GlyphDataPlug destinationAlphaBlendModePlug;

		public object destinationAlphaBlendMode_GetData()
		{
			// An unconnected target supplies no state to read, so the pull ends with a
			// GlyphInvalidDataException that carries the socket, and no default value is returned.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			return _refTarget.destinationAlphaBlendMode;
		}

		public override string GetTooltip()
		{
			return "destinationAlphaBlendMode\r\n\r\nBlend factor used for the alpha (A) channel of the destination.\r\n\r\n";
		}
	}
}

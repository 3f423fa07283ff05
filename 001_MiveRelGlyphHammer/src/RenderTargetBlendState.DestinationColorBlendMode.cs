/*
 * Returns the destinationColorBlendMode factor of a connected RenderTargetBlendState as a
 * BlendMode data output. Nothing is computed ahead of time. Each pull runs
 * destinationColorBlendMode_GetData, which validates the target socket, reads the state and
 * returns its field.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// This Get node and its Set counterpart share the menu path
	/// RenderTargetBlendState/DestinationColorBlendMode and differ only in functionSignature.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/DestinationColorBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DestinationColorBlendMode_Get")]
	public class GlyphRenderTargetBlendStateDestinationColorBlendMode_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.BlendMode), "destinationColorBlendMode_GetData", true, "destinationColorBlendMode", false, false)]
		public GlyphDataPlug destinationColorBlendModePlug;

		public object destinationColorBlendMode_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The state read here is kept in _refTarget, but the returned value is never taken
			// from an earlier cached read.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			return _refTarget.destinationColorBlendMode;
		}

		public override string GetTooltip()
		{
			return "destinationColorBlendMode\r\n\r\nBlend factor used for the color (RGB) channel of the destination.\r\n\r\n";
		}
	}
}

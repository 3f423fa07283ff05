/*
 * Sets the destinationAlphaBlendMode factor of a RenderTargetBlendState as an execution step.
 * Execute requires a connected target socket and reads the state into _refTarget. When the value
 * socket is connected, it overrides local_destinationAlphaBlendMode from that socket. It then
 * writes the value into the state and hands control to base.Execute.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/DestinationAlphaBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DestinationAlphaBlendMode_Set")]
	public class GlyphRenderTargetBlendStateDestinationAlphaBlendMode : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), "ResultGetData", true, "RenderTargetBlendState")]
		public GlyphDataPlug result;

		public UnityEngine.Rendering.BlendMode local_destinationAlphaBlendMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.BlendMode), true, "destinationAlphaBlendMode", "local_destinationAlphaBlendMode", false, true, false)]
		public GlyphDataSocket destinationAlphaBlendModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target check comes first, so a missing target fails before the value socket is
			// looked at.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			if (destinationAlphaBlendModeSocket.isItemActive)
			{
				local_destinationAlphaBlendMode = destinationAlphaBlendModeSocket.GetData<UnityEngine.Rendering.BlendMode>();
			}
			// The assignment must follow GetData, because the fresh read would overwrite an
			// earlier write and ResultGetData would return the unedited state.
			_refTarget.destinationAlphaBlendMode = local_destinationAlphaBlendMode;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "destinationAlphaBlendMode\r\n\r\nBlend factor used for the alpha (A) channel of the destination.\r\n\r\n";
		}
	}
}

/*
 * Overwrites destinationColorBlendMode on a RenderTargetBlendState during graph execution and
 * offers the edited state on the result plug. The target socket is mandatory and is read first.
 * The factor comes from the value socket when it is connected, and otherwise from
 * local_destinationColorBlendMode as it stands. After the write, base.Execute decides which
 * execution plugs follow.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/DestinationColorBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DestinationColorBlendMode_Set")]
	public class GlyphRenderTargetBlendStateDestinationColorBlendMode : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// The result plug reaches this method through the string ResultGetData, and the value is
		/// only as fresh as the last Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), "ResultGetData", true, "RenderTargetBlendState")]
		public GlyphDataPlug result;

		public UnityEngine.Rendering.BlendMode local_destinationColorBlendMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.BlendMode), true, "destinationColorBlendMode", "local_destinationColorBlendMode", false, true, false)]
		public GlyphDataSocket destinationColorBlendModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			// Example: if the connected socket yields BlendMode.One, One is stored in the local
			// field. That One is written again on later runs if the socket is then disconnected.
			if (destinationColorBlendModeSocket.isItemActive)
			{
				local_destinationColorBlendMode = destinationColorBlendModeSocket.GetData<UnityEngine.Rendering.BlendMode>();
			}
			_refTarget.destinationColorBlendMode = local_destinationColorBlendMode;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "destinationColorBlendMode\r\n\r\nBlend factor used for the color (RGB) channel of the destination.\r\n\r\n";
		}
	}
}

/*
 * Changes sourceColorBlendMode on a RenderTargetBlendState when execution reaches this node.
 * Execute follows a fixed order: fail on an unconnected target, read the state, refresh
 * local_sourceColorBlendMode from its socket if connected, write the field, then return
 * base.Execute(addl).
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/SourceColorBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SourceColorBlendMode_Set")]
	public class GlyphRenderTargetBlendStateSourceColorBlendMode : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns _refTarget as the last Execute left it.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), "ResultGetData", true, "RenderTargetBlendState")]
		public GlyphDataPlug result;

		/// <summary>
		/// Holds the factor that every Execute writes, and serves as the fallback whenever
		/// sourceColorBlendModeSocket is unconnected.
		/// </summary>
		public UnityEngine.Rendering.BlendMode local_sourceColorBlendMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.BlendMode), true, "sourceColorBlendMode", "local_sourceColorBlendMode", false, true, false)]
		public GlyphDataSocket sourceColorBlendModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			if (sourceColorBlendModeSocket.isItemActive)
			{
				local_sourceColorBlendMode = sourceColorBlendModeSocket.GetData<UnityEngine.Rendering.BlendMode>();
			}
			// The write happens even when the value socket is unconnected, so the state's own
			// factor is replaced by the stored local value.
			_refTarget.sourceColorBlendMode = local_sourceColorBlendMode;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "sourceColorBlendMode\r\n\r\nBlend factor used for the color (RGB) channel of the source.\r\n\r\n";
		}
	}
}

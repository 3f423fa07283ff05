/*
 * Assigns a BlendMode to the sourceAlphaBlendMode field of a RenderTargetBlendState as part of the
 * execution flow. Execute validates and reads the target, and refreshes local_sourceAlphaBlendMode
 * from its socket only when that socket is connected. It writes that value into the state held in
 * _refTarget and returns base.Execute's plugs so the flow goes on.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/SourceAlphaBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SourceAlphaBlendMode_Set")]
	public class GlyphRenderTargetBlendStateSourceAlphaBlendMode : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Makes the edited state available downstream, and it reflects the most recent Execute.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), "ResultGetData", true, "RenderTargetBlendState")]
		public GlyphDataPlug result;

		public UnityEngine.Rendering.BlendMode local_sourceAlphaBlendMode;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.BlendMode), true, "sourceAlphaBlendMode", "local_sourceAlphaBlendMode", false, true, false)]
		public GlyphDataSocket sourceAlphaBlendModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			// An unconnected value socket is not an error, unlike the target socket, and the
			// stored local value is used instead.
			if (sourceAlphaBlendModeSocket.isItemActive)
			{
				local_sourceAlphaBlendMode = sourceAlphaBlendModeSocket.GetData<UnityEngine.Rendering.BlendMode>();
			}
			_refTarget.sourceAlphaBlendMode = local_sourceAlphaBlendMode;
			// This runs only after the write, so nodes that then read the result plug see the
			// updated state.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "sourceAlphaBlendMode\r\n\r\nBlend factor used for the alpha (A) channel of the source.\r\n\r\n";
		}
	}
}

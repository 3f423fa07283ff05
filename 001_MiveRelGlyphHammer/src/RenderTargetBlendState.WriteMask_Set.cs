/*
 * Sets the writeMask of a RenderTargetBlendState during execution and publishes the result.
 * Execute requires the target socket and reads the state. It takes the mask from writeMaskSocket
 * when connected, or else from local_writeMask, then assigns it and passes control to
 * base.Execute. ResultGetData then returns the edited state.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), typeof(UnityEngine.Rendering.ColorWriteMask))]
	[GlyphNodeAttribute("RenderTargetBlendState/WriteMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WriteMask_Set")]
	public class GlyphRenderTargetBlendStateWriteMask : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), "ResultGetData", true, "RenderTargetBlendState")]
		public GlyphDataPlug result;

		/// <summary>
		/// This is the fallback mask for an unconnected socket, and a value of 0 here selects no
		/// channel at all.
		/// </summary>
		public UnityEngine.Rendering.ColorWriteMask local_writeMask;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.ColorWriteMask), true, "writeMask", "local_writeMask", false, true, false)]
		public GlyphDataSocket writeMaskSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			// Only a connected socket refreshes local_writeMask, and otherwise the earlier mask is
			// reused.
			if (writeMaskSocket.isItemActive)
			{
				local_writeMask = writeMaskSocket.GetData<UnityEngine.Rendering.ColorWriteMask>();
			}
			_refTarget.writeMask = local_writeMask;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "writeMask\r\n\r\nSpecifies which color components will get written into the target framebuffer.\r\n\r\n";
		}
	}
}

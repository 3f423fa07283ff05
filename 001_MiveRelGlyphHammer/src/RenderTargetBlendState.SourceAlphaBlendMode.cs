/*
 * Provides the sourceAlphaBlendMode factor of a RenderTargetBlendState on a BlendMode data plug.
 * sourceAlphaBlendMode_GetData is the pull handler named in the plug attribute. It throws when the
 * target socket is inactive, and otherwise returns the field of the freshly read state.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/SourceAlphaBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SourceAlphaBlendMode_Get")]
	public class GlyphRenderTargetBlendStateSourceAlphaBlendMode_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.BlendMode), "sourceAlphaBlendMode_GetData", true, "sourceAlphaBlendMode", false, false)]
		public GlyphDataPlug sourceAlphaBlendModePlug;

		public object sourceAlphaBlendMode_GetData()
		{
			// Only an active target socket is read, and any other case ends the pull with
			// GlyphInvalidDataException.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			// The object return type boxes the BlendMode value.
			return _refTarget.sourceAlphaBlendMode;
		}

		public override string GetTooltip()
		{
			return "sourceAlphaBlendMode\r\n\r\nBlend factor used for the alpha (A) channel of the source.\r\n\r\n";
		}
	}
}

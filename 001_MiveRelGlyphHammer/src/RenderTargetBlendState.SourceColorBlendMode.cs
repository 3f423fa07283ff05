/*
 * Reads sourceColorBlendMode, the factor for the source color (RGB) channel, from a connected
 * RenderTargetBlendState and serves it on a BlendMode plug. The work happens on demand in
 * sourceColorBlendMode_GetData. That method guards the target socket, reads through it and returns
 * the field.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.BlendMode))]
	[GlyphNodeAttribute("RenderTargetBlendState/SourceColorBlendMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SourceColorBlendMode_Get")]
	public class GlyphRenderTargetBlendStateSourceColorBlendMode_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The second argument is the handler's method name as a string, so renaming
		/// sourceColorBlendMode_GetData requires changing it too.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.BlendMode), "sourceColorBlendMode_GetData", true, "sourceColorBlendMode", false, false)]
		public GlyphDataPlug sourceColorBlendModePlug;

		public object sourceColorBlendMode_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The state is stored in _refTarget only as a side effect of the read.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			return _refTarget.sourceColorBlendMode;
		}

		public override string GetTooltip()
		{
			return "sourceColorBlendMode\r\n\r\nBlend factor used for the color (RGB) channel of the source.\r\n\r\n";
		}
	}
}

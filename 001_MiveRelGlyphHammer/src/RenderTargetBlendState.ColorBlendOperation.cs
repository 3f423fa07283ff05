/*
 * Exposes the colorBlendOperation field of a RenderTargetBlendState as a graph data output. Each
 * time something pulls the plug, colorBlendOperation_GetData checks that the target socket is
 * connected, reads the blend state through it and returns the field boxed as object.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState))]
	[GlyphSupportsSocket(typeof(UnityEngine.Rendering.BlendOp))]
	[GlyphNodeAttribute("RenderTargetBlendState/ColorBlendOperation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorBlendOperation_Get")]
	public class GlyphRenderTargetBlendStateColorBlendOperation_Get : GlyphNoOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The plug refers to colorBlendOperation_GetData by string, so this argument and the
		/// method's name must stay equal.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(UnityEngine.Rendering.BlendOp), "colorBlendOperation_GetData", true, "colorBlendOperation", false, false)]
		public GlyphDataPlug colorBlendOperationPlug;

		public object colorBlendOperation_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The state is read again on every pull, and _refTarget only keeps the most recent
			// read.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			return _refTarget.colorBlendOperation;
		}

		public override string GetTooltip()
		{
			return "colorBlendOperation\r\n\r\nOperation used for blending the color (RGB) channel.\r\n\r\n";
		}
	}
}

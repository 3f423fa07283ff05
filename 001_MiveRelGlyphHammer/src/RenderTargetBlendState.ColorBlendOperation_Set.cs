/*
 * Writes a BlendOp into the colorBlendOperation field of a RenderTargetBlendState when the node
 * executes. Execute reads the blend state from the required target socket, takes the operation
 * from the value socket if one is connected, and stores the edited state in _refTarget. It then
 * continues the flow through base.Execute, and the result plug hands the edited state onward.
 */
using UnityEngine.Experimental.Rendering;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), typeof(UnityEngine.Rendering.BlendOp))]
	[GlyphNodeAttribute("RenderTargetBlendState/ColorBlendOperation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorBlendOperation_Set")]
	public class GlyphRenderTargetBlendStateColorBlendOperation : GlyphOp
	{
		public UnityEngine.Experimental.Rendering.RenderTargetBlendState _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), true, "RenderTargetBlendState", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Returns whatever Execute last stored, so reading the result before any execution yields
		/// the field's initial value.
		/// </summary>
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.Experimental.Rendering.RenderTargetBlendState), "ResultGetData", true, "RenderTargetBlendState")]
		public GlyphDataPlug result;

		public UnityEngine.Rendering.BlendOp local_colorBlendOperation;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.BlendOp), true, "colorBlendOperation", "local_colorBlendOperation", false, true, false)]
		public GlyphDataSocket colorBlendOperationSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.Experimental.Rendering.RenderTargetBlendState>();
			// When no value is connected, local_colorBlendOperation keeps its previous value, and
			// that earlier operation is written again.
			if (colorBlendOperationSocket.isItemActive)
			{
				local_colorBlendOperation = colorBlendOperationSocket.GetData<UnityEngine.Rendering.BlendOp>();
			}
			_refTarget.colorBlendOperation = local_colorBlendOperation;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "colorBlendOperation\r\n\r\nOperation used for blending the color (RGB) channel.\r\n\r\n";
		}
	}
}

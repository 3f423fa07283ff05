/*
 * Assigns a RenderBufferStoreAction array to the colorStore field of a RenderTargetSetup as an
 * execution step. Execute checks and reads the target, then refreshes local_colorStore from its
 * socket if that socket is connected. It writes the array into the setup held in _refTarget and
 * returns base.Execute(addl).
 */
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.RenderTargetSetup), typeof(UnityEngine.Rendering.RenderBufferStoreAction))]
	[GlyphNodeAttribute("RenderTargetSetup/ColorStore", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorStore_Set")]
	public class GlyphRenderTargetSetupColorStore : GlyphOp
	{
		public UnityEngine.RenderTargetSetup _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;

		/// <summary>
		/// Persists between executions, and is written to colorStore even when colorStoreSocket is
		/// unconnected.
		/// </summary>
		public UnityEngine.Rendering.RenderBufferStoreAction[] local_colorStore;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.RenderBufferStoreAction[]), true, "colorStore", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket colorStoreSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();
			if (colorStoreSocket.isItemActive)
			{
				local_colorStore = colorStoreSocket.GetData<UnityEngine.Rendering.RenderBufferStoreAction[]>();
			}
			_refTarget.colorStore = local_colorStore;
			// ResultGetData reads _refTarget, so the result plug reflects this write only after
			// execution has passed through here.
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "colorStore\r\n\r\nStore Actions for Color Buffers. It will override any actions set on RenderBuffers themselves.\r\n\r\n";
		}
	}
}

/*
 * Replaces the colorLoad array of a RenderTargetSetup during execution and sends the edited setup
 * out on the result plug. Execute requires the target socket and reads the setup. It takes a new
 * array from colorLoadSocket when that socket is connected, assigns local_colorLoad to the setup
 * and continues with base.Execute.
 */
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.RenderTargetSetup), typeof(UnityEngine.Rendering.RenderBufferLoadAction))]
	[GlyphNodeAttribute("RenderTargetSetup/ColorLoad", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorLoad_Set")]
	public class GlyphRenderTargetSetupColorLoad : GlyphOp
	{
		public UnityEngine.RenderTargetSetup _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(UnityEngine.RenderTargetSetup), "ResultGetData", true, "RenderTargetSetup")]
		public GlyphDataPlug result;

		/// <summary>
		/// Unlike the single-value setters, this socket's attribute names no local field, and the
		/// array kept here may be null if nothing has ever assigned it.
		/// </summary>
		public UnityEngine.Rendering.RenderBufferLoadAction[] local_colorLoad;
		[GlyphDataSocketAttribute(typeof(UnityEngine.Rendering.RenderBufferLoadAction[]), true, "colorLoad", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket colorLoadSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();
			if (colorLoadSocket.isItemActive)
			{
				local_colorLoad = colorLoadSocket.GetData<UnityEngine.Rendering.RenderBufferLoadAction[]>();
			}
			// The array reference itself is assigned, so the setup shares the array with
			// local_colorLoad instead of receiving copied elements.
			_refTarget.colorLoad = local_colorLoad;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "colorLoad\r\n\r\nLoad Actions for Color Buffers. It will override any actions set on RenderBuffers themselves.\r\n\r\n";
		}
	}
}

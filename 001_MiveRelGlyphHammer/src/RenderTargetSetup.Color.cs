/*
 * Returns the array of color RenderBuffers held by a RenderTargetSetup on a data plug.
 * color_GetData validates the target socket, reads the setup and returns its whole color array
 * rather than a single element.
 */
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.RenderTargetSetup))]
	[GlyphSupportsSocket(typeof(UnityEngine.RenderBuffer))]
	[GlyphNodeAttribute("RenderTargetSetup/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Get")]
	public class GlyphRenderTargetSetupColor_Get : GlyphNoOp
	{
		public UnityEngine.RenderTargetSetup _refTarget;
		[GlyphDataSocketAttribute(typeof(UnityEngine.RenderTargetSetup), true, "RenderTargetSetup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// isArrayConnector marks the plug as carrying an array, even though its declared type is
		/// the element type RenderBuffer.
		/// </summary>
		[GlyphDataPlugAttribute(typeof(UnityEngine.RenderBuffer), "color_GetData", true, "color", false, false, isArrayConnector = true)]
		public GlyphDataPlug colorPlug;

		public object color_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTargetSetup>();
			return _refTarget.color;
		}

		public override string GetTooltip()
		{
			return "color\r\n\r\nColor Buffers to set.\r\n\r\n";
		}
	}
}

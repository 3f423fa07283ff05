using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Set block for antiAliasing; it writes to the shared RenderTexture object.
	/// </summary>
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/AntiAliasing", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "AntiAliasing_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTexture), // input plug 0 - _refTarget
			typeof(int) // input plug 1 - antiAliasing
			)]
	public class GlyphRenderTextureAntiAliasing : GlyphOp
	{
		public UnityEngine.RenderTexture   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts at 0 and keeps the last value when unconnected; no range check is done here.
		/// </summary>
		public int   local_antiAliasing;
		[GlyphDataSocket(typeof(int), true, "antiAliasing", "local_antiAliasing", false, true, false)]
		public GlyphDataSocket antiAliasingSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// Reference type: unlike the RenderTargetSetup blocks, the write below reaches the
			// texture every holder sees.
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTexture>();

			// element validation for data plug antiAliasing
			if (antiAliasingSocket.isItemActive)
			{
				// When inactive, the old value, or 0, is still assigned to the texture.
				local_antiAliasing = antiAliasingSocket.GetData<int>();
			}

			// start element Set
			_refTarget.antiAliasing = local_antiAliasing;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "antiAliasing\r\n\r\nThe antialiasing level for the RenderTexture.\r\n\r\n";
		}
	}
}

using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Set block for autoGenerateMips on a shared RenderTexture reference.
	/// </summary>
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/AutoGenerateMips", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "AutoGenerateMips_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTexture), // input plug 0 - _refTarget
			typeof(bool) // input plug 1 - autoGenerateMips
			)]
	public class GlyphRenderTextureAutoGenerateMips : GlyphOp
	{
		public UnityEngine.RenderTexture   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Defaults to false and persists between runs when the socket is unconnected.
		/// </summary>
		public bool   local_autoGenerateMips;
		[GlyphDataSocket(typeof(bool), true, "autoGenerateMips", "local_autoGenerateMips", false, true, false)]
		public GlyphDataSocket autoGenerateMipsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// RenderTexture is a reference type, so the assignment below changes the texture
			// itself.
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTexture>();

			// element validation for data plug autoGenerateMips
			if (autoGenerateMipsSocket.isItemActive)
			{
				// An inactive socket leaves the old flag, which still gets written, so an
				// unconnected block writes false until a value first arrives.
				local_autoGenerateMips = autoGenerateMipsSocket.GetData<bool>();
			}

			// start element Set
			_refTarget.autoGenerateMips = local_autoGenerateMips;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "autoGenerateMips\r\n\r\nMipmap levels are generated automatically when this flag is set.\r\n\r\n";
		}
	}
}

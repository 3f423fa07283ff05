/*
 * Sets the bindTextureMS flag of a RenderTexture from a node graph. Execute requires an active
 * _refTargetSocket, takes a new flag from bindTextureMSSocket only when that socket is active,
 * writes it to the texture, and returns the GlyphOp base result. There is no result plug; the
 * change lives on the texture object itself.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[MiveRel.GlyphHammer.GlyphNode(
	"RenderTexture/BindTextureMS", 100, 100, 0, 8, 0, 20, 0,
	false, false, false, true, null,
	functionSignature = "BindTextureMS_Set")]
	[MiveRel.GlyphHammer.GlyphSupportsPlug(
			typeof(UnityEngine.RenderTexture), // input plug 0 - _refTarget
			typeof(bool) // input plug 1 - bindTextureMS
			)]
	public class GlyphRenderTextureBindTextureMS : GlyphOp
	{
		/// <summary>
		/// A reference to the upstream texture, since RenderTexture is a class, so the assignment
		/// in Execute alters that shared object.
		/// </summary>
		public UnityEngine.RenderTexture   _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Starts false and otherwise holds the last fetched flag. Execute writes it even when
		/// bindTextureMSSocket is inactive.
		/// </summary>
		public bool   local_bindTextureMS;
		[GlyphDataSocket(typeof(bool), true, "bindTextureMS", "local_bindTextureMS", false, true, false)]
		public GlyphDataSocket bindTextureMSSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// element validation for data plug _refTarget
			if (!_refTargetSocket.isItemActive)
			{
				// could not get _refTargetSocket data so break
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<UnityEngine.RenderTexture>();

			// element validation for data plug bindTextureMS
			if (bindTextureMSSocket.isItemActive)
			{
				local_bindTextureMS = bindTextureMSSocket.GetData<bool>();
			}

			// start element Set
			_refTarget.bindTextureMS = local_bindTextureMS;
			// end element Set

			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "bindTextureMS\r\n\r\nIf true and antiAliasing is greater than 1, the render texture will not be resolved by default.  Use this if the render texture needs to be bound as a multisampled texture in a shader.\r\n\r\n";
		}
	}
}

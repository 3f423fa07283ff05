/*
 * A data-only node built on GlyphNoOp that yields a Mask's rectTransform. Whenever
 * rectTransform_GetData is called through the plug, it checks the Mask socket and throws
 * GlyphInvalidDataException if it is inactive. It then reads the Mask and returns its
 * rectTransform without storing a result.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.Mask))]
	[GlyphSupportsSocket(typeof(UnityEngine.RectTransform))]
	[GlyphNodeAttribute("UI/Mask/RectTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RectTransform_Get")]
	public class GlyphMaskRectTransform_Get : GlyphNoOp {

		/// <summary>
		/// Written on each plug read and not read back anywhere else in this class. Every read
		/// fetches the Mask again, so it serves as no cache.
		/// </summary>
		public UnityEngine.UI.Mask _refTarget = default(UnityEngine.UI.Mask); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Mask), true, "Mask", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		[GlyphDataPlug(typeof(UnityEngine.RectTransform), "rectTransform_GetData", true, "rectTransform")]
		public GlyphDataPlug rectTransformPlug;


		public object rectTransform_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Mask>();


			return _refTarget.rectTransform;
		}

		public override string GetTooltip() {
			return @"rectTransform

Cached RectTransform.

";
		}
	}
}

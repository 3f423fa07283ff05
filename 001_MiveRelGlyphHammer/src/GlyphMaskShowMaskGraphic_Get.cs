/*
 * Reads Mask.showMaskGraphic on demand as a GlyphNoOp data node, sharing its menu path with the
 * setter node. Each call to showMaskGraphic_GetData checks the Mask socket and throws
 * GlyphInvalidDataException if it is inactive. Otherwise it returns the current property value
 * boxed as object.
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
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("UI/Mask/ShowMaskGraphic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShowMaskGraphic_Get")]
	public class GlyphMaskShowMaskGraphic_Get : GlyphNoOp {

		public UnityEngine.UI.Mask _refTarget = default(UnityEngine.UI.Mask); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Mask), true, "Mask", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		[GlyphDataPlug(typeof(bool), "showMaskGraphic_GetData", true, "showMaskGraphic")]
		public GlyphDataPlug showMaskGraphicPlug;


		/// <summary>
		/// The value reflects the Mask at the moment of the read, so it shows a setter node's
		/// change only if that node has already run.
		/// </summary>
		public object showMaskGraphic_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Mask>();


			return _refTarget.showMaskGraphic;
		}

		public override string GetTooltip() {
			return @"showMaskGraphic

Show the graphic that is associated with the Mask render area.

";
		}
	}
}

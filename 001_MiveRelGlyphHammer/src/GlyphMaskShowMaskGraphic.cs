/*
 * Sets Mask.showMaskGraphic from the graph. Execute demands an active Mask socket and throws
 * GlyphInvalidDataException if it is not. It reads the bool from showMaskGraphicSocket only when
 * that socket is active, assigns it to the Mask and returns base.Execute. There is no output plug;
 * the effect is the change on the Mask itself.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphExecutionPlug = MiveRel.GlyphHammer.GlyphExecutionPlug;
using GlyphOp = MiveRel.GlyphHammer.GlyphOp;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.Mask), typeof(bool))]
	[GlyphNodeAttribute("UI/Mask/ShowMaskGraphic", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShowMaskGraphic_Set")]
	public class GlyphMaskShowMaskGraphic : GlyphOp {

		public UnityEngine.UI.Mask _refTarget = default(UnityEngine.UI.Mask); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Mask), true, "Mask", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Starts false and is not reset between runs. With its socket inactive, the first run sets
		/// showMaskGraphic to false and later runs repeat the last value read.
		/// </summary>
		public bool local_showMaskGraphic = default(bool); 

		[GlyphDataSocket(typeof(bool), true, "showMaskGraphic", identifier="local_showMaskGraphic")]
		public GlyphDataSocket showMaskGraphicSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Mask>();
			if (showMaskGraphicSocket.isItemActive) {
				local_showMaskGraphic = showMaskGraphicSocket.GetData<System.Boolean>();
			}


			// set
			_refTarget.showMaskGraphic = local_showMaskGraphic;


			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"showMaskGraphic

Show the graphic that is associated with the Mask render area.

";
		}
	}
}

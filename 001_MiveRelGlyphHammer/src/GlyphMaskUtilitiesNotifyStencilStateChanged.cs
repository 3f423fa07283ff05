/*
 * Calls the static MaskUtilities.NotifyStencilStateChanged for a Component read from the mask
 * socket and then returns base.Execute. No data is produced; the node exists for the call's side
 * effects. Since the socket is optional, an inactive socket passes the Component kept from an
 * earlier run, or null if none was ever read.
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
	[GlyphSupportsPlug(typeof(UnityEngine.Component))]
	[GlyphNodeAttribute("UI/MaskUtilities/NotifyStencilStateChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NotifyStencilStateChanged (mask)")]
	public class GlyphMaskUtilitiesNotifyStencilStateChanged : GlyphOp {

		/// <summary>
		/// Declared as Component to match the socket and the call's parameter; it is not reset
		/// between runs.
		/// </summary>
		public UnityEngine.Component local_mask = default(UnityEngine.Component); 

		[GlyphDataSocket(typeof(UnityEngine.Component), true, "mask")]
		public GlyphDataSocket maskSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (maskSocket.isItemActive) {
				local_mask = maskSocket.GetData<UnityEngine.Component>();
			}

			// call
			UnityEngine.UI.MaskUtilities.NotifyStencilStateChanged(local_mask);


			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void MaskUtilities.NotifyStencilStateChanged(Component mask)

Notify all IMaskable under the given component that they need to recalculate masking.

mask
";
		}
	}
}

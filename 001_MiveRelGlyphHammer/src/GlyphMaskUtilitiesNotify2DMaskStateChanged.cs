/*
 * Calls the static MaskUtilities.Notify2DMaskStateChanged for a Component taken from the mask
 * socket, then returns base.Execute. The node has no output; the call runs for its side effects.
 * The mask input is optional, so with the socket inactive the call receives the previous
 * Component, or null on the first run.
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
	[GlyphNodeAttribute("UI/MaskUtilities/Notify2DMaskStateChanged", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Notify2DMaskStateChanged (mask)")]
	public class GlyphMaskUtilitiesNotify2DMaskStateChanged : GlyphOp {

		/// <summary>
		/// Typed as Component rather than Mask, matching both the socket type and the parameter
		/// type of the call.
		/// </summary>
		public UnityEngine.Component local_mask = default(UnityEngine.Component); 

		[GlyphDataSocket(typeof(UnityEngine.Component), true, "mask")]
		public GlyphDataSocket maskSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (maskSocket.isItemActive) {
				local_mask = maskSocket.GetData<UnityEngine.Component>();
			}

			// call
			UnityEngine.UI.MaskUtilities.Notify2DMaskStateChanged(local_mask);


			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void MaskUtilities.Notify2DMaskStateChanged(Component mask)

Notify all IClippables under the given component that they need to recalculate clipping.

mask
";
		}
	}
}

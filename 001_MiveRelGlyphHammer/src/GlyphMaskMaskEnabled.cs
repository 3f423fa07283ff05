/*
 * Calls Mask.MaskEnabled() on a Mask taken from the graph and exposes the bool it returns. Execute
 * throws GlyphInvalidDataException when the Mask socket is inactive. Otherwise it stores the
 * answer in retValue and returns base.Execute, and ResultGetData returns that stored answer to
 * whoever reads the result plug.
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
	[GlyphSupportsPlug(typeof(UnityEngine.UI.Mask))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("UI/Mask/MaskEnabled", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaskEnabled ()")]
	public class GlyphMaskMaskEnabled : GlyphOp {

		public UnityEngine.UI.Mask _refTarget = default(UnityEngine.UI.Mask); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Mask), true, "Mask", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Holds the answer of the latest run, so reads before the first run get false. Later reads
		/// see the value from the last Execute, not a fresh check of the mask.
		/// </summary>
		public bool retValue = default(bool); 

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Mask>();


			// call
			retValue = _refTarget.MaskEnabled();


			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return @"Bool Mask.MaskEnabled()

See:IMask.

";
		}
	}
}

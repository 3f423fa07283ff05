/*
 * Calls the static MaskUtilities.FindRootSortOverrideCanvas with a start Transform and publishes
 * the Transform it returns. No input is required: Execute reads start only when its socket is
 * active, makes the call, stores the result in retValue and returns base.Execute. ResultGetData
 * then gives that result to the plug.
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
	[GlyphSupportsPlug(typeof(UnityEngine.Transform))]
	[GlyphSupportsSocket(typeof(UnityEngine.Transform))]
	[GlyphNodeAttribute("UI/MaskUtilities/FindRootSortOverrideCanvas", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FindRootSortOverrideCanvas (start)")]
	public class GlyphMaskUtilitiesFindRootSortOverrideCanvas : GlyphOp {

		/// <summary>
		/// Null at first and not cleared between runs. An inactive start socket therefore makes the
		/// call with the previous start Transform, or with null on the first run.
		/// </summary>
		public UnityEngine.Transform local_start = default(UnityEngine.Transform); 

		[GlyphDataSocket(typeof(UnityEngine.Transform), true, "start")]
		public GlyphDataSocket startSocket;
		/// <summary>
		/// Result of the latest run; null before any run.
		/// </summary>
		public UnityEngine.Transform retValue = default(UnityEngine.Transform); 

		[GlyphDataPlug(typeof(UnityEngine.Transform), "ResultGetData", true, "Transform")]
		public GlyphDataPlug result;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (startSocket.isItemActive) {
				local_start = startSocket.GetData<UnityEngine.Transform>();
			}

			// call
			retValue = UnityEngine.UI.MaskUtilities.FindRootSortOverrideCanvas(local_start);


			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return @"Transform MaskUtilities.FindRootSortOverrideCanvas(Transform start)

Find a root Canvas.

startSearch start.
Canvas transform.
";
		}
	}
}

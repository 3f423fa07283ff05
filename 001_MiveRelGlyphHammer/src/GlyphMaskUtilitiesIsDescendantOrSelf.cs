/*
 * Runs the static check MaskUtilities.IsDescendantOrSelf on two Transforms and outputs the bool.
 * Execute reads father and child only from active sockets, calls the helper with the pair, keeps
 * the answer in retValue and returns base.Execute. ResultGetData returns that answer to the result
 * plug.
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
	[GlyphSupportsPlug(typeof(UnityEngine.Transform), typeof(UnityEngine.Transform))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("UI/MaskUtilities/IsDescendantOrSelf", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsDescendantOrSelf (father, child)")]
	public class GlyphMaskUtilitiesIsDescendantOrSelf : GlyphOp {

		/// <summary>
		/// First argument of the call; null until a father is supplied, then kept between runs.
		/// </summary>
		public UnityEngine.Transform local_father = default(UnityEngine.Transform); 

		[GlyphDataSocket(typeof(UnityEngine.Transform), true, "father")]
		public GlyphDataSocket fatherSocket;

		/// <summary>
		/// Second argument. The field order matches the helper's (father, child) parameter order,
		/// so swapping the fields would test the reverse relation.
		/// </summary>
		public UnityEngine.Transform local_child = default(UnityEngine.Transform); 

		[GlyphDataSocket(typeof(UnityEngine.Transform), true, "child")]
		public GlyphDataSocket childSocket;
		/// <summary>
		/// False before the first run. Otherwise it holds the answer computed from the pair the
		/// fields held on the latest run.
		/// </summary>
		public bool retValue = default(bool); 

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;


		/// <summary>
		/// Neither socket is required, so if both are inactive on the first run the helper is
		/// called with two nulls.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (fatherSocket.isItemActive) {
				local_father = fatherSocket.GetData<UnityEngine.Transform>();
			}if (childSocket.isItemActive) {
				local_child = childSocket.GetData<UnityEngine.Transform>();
			}

			// call
			retValue = UnityEngine.UI.MaskUtilities.IsDescendantOrSelf(local_father, local_child);


			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return @"Bool MaskUtilities.IsDescendantOrSelf(Transform father, Transform child)

Helper function to determine if the child is a descendant of father or is father.

fatherThe transform to compare against.
childThe starting transform to search up the hierarchy.
Is child equal to father or is a descendant.
";
		}
	}
}

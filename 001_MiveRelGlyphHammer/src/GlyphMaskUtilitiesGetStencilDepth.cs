/*
 * Wraps the static MaskUtilities.GetStencilDepth, passing two Transforms and exposing the int it
 * returns. Both inputs are optional: each is read only when its socket is active, and there is no
 * exception path. The call runs with whatever the two fields hold. The result goes to retValue for
 * ResultGetData, and control returns through base.Execute.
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
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("UI/MaskUtilities/GetStencilDepth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetStencilDepth (transform, stopAfter)")]
	public class GlyphMaskUtilitiesGetStencilDepth : GlyphOp {

		/// <summary>
		/// The element whose stencil depth is asked for; null until supplied, then kept across
		/// runs.
		/// </summary>
		public UnityEngine.Transform local_transform = default(UnityEngine.Transform); 

		[GlyphDataSocket(typeof(UnityEngine.Transform), true, "transform")]
		public GlyphDataSocket transformSocket;

		/// <summary>
		/// Passed as the second argument. Like local_transform, it keeps its last value when its
		/// socket goes inactive, so the two arguments can come from different runs.
		/// </summary>
		public UnityEngine.Transform local_stopAfter = default(UnityEngine.Transform); 

		[GlyphDataSocket(typeof(UnityEngine.Transform), true, "stopAfter")]
		public GlyphDataSocket stopAfterSocket;
		/// <summary>
		/// 0 until Execute has run.
		/// </summary>
		public int retValue = default(int); 

		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (transformSocket.isItemActive) {
				local_transform = transformSocket.GetData<UnityEngine.Transform>();
			}if (stopAfterSocket.isItemActive) {
				local_stopAfter = stopAfterSocket.GetData<UnityEngine.Transform>();
			}

			// call
			retValue = UnityEngine.UI.MaskUtilities.GetStencilDepth(local_transform, local_stopAfter);


			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return @"Int MaskUtilities.GetStencilDepth(Transform transform, Transform stopAfter)

Find the stencil depth for a given element.

transform
stopAfter
";
		}
	}
}

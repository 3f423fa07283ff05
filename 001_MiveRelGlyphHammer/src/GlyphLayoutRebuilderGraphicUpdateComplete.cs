/*
 * Wraps the instance call LayoutRebuilder.GraphicUpdateComplete() as a graph node. Execute reads
 * the target rebuilder from the priority socket and throws GlyphInvalidDataException when that
 * socket is not active. Otherwise it makes the call and hands control back through base.Execute.
 * The node has no data output, so the call runs only for its side effects.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphExecutionPlug = MiveRel.GlyphHammer.GlyphExecutionPlug;
using GlyphOp = MiveRel.GlyphHammer.GlyphOp;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.LayoutRebuilder))]
	[GlyphNode("UI/LayoutRebuilder/GraphicUpdateComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GraphicUpdateComplete ()")]
	public class GlyphLayoutRebuilderGraphicUpdateComplete : GlyphOp {

		/// <summary>
		/// Holds the rebuilder read on the latest run; it is overwritten on each Execute before the
		/// call is made.
		/// </summary>
		public UnityEngine.UI.LayoutRebuilder _refTarget = default(UnityEngine.UI.LayoutRebuilder); 

		[GlyphDataSocket(typeof(UnityEngine.UI.LayoutRebuilder), true, "LayoutRebuilder", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.LayoutRebuilder>();


			// call
			_refTarget.GraphicUpdateComplete();


			// The call has already run by this point, so whatever base.Execute returns comes after
			// the side effect.
			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void LayoutRebuilder.GraphicUpdateComplete()

See ICanvasElement.GraphicUpdateComplete.

";
		}
	}
}

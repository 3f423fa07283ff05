/*
 * Wraps the instance call LayoutRebuilder.LayoutComplete() as a node with no data output. Execute
 * insists on an active target socket and throws GlyphInvalidDataException if it is inactive. It
 * then reads the rebuilder, makes the call and returns base.Execute.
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
	[GlyphSupportsPlug(typeof(UnityEngine.UI.LayoutRebuilder))]
	[GlyphNodeAttribute("UI/LayoutRebuilder/LayoutComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayoutComplete ()")]
	public class GlyphLayoutRebuilderLayoutComplete : GlyphOp {

		/// <summary>
		/// Rebuilder read on the latest run; it is replaced on every Execute before use.
		/// </summary>
		public UnityEngine.UI.LayoutRebuilder _refTarget = default(UnityEngine.UI.LayoutRebuilder); 

		[GlyphDataSocket(typeof(UnityEngine.UI.LayoutRebuilder), true, "LayoutRebuilder", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				// The check comes before GetData, so an unconnected target stops the node before
				// the call rather than calling on the null default or on a rebuilder left from an
				// earlier run.
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.LayoutRebuilder>();


			// call
			_refTarget.LayoutComplete();


			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void LayoutRebuilder.LayoutComplete()

See ICanvasElement.LayoutComplete.

";
		}
	}
}

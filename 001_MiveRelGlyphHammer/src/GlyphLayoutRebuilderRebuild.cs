/*
 * Invokes LayoutRebuilder.Rebuild(CanvasUpdate) on a rebuilder supplied by the graph. Execute
 * first demands an active target socket and throws GlyphInvalidDataException if it is not. It then
 * takes the CanvasUpdate from the executing socket only when that socket is active, makes the call
 * and returns base.Execute.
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
	[GlyphSupportsPlug(typeof(UnityEngine.UI.LayoutRebuilder), typeof(UnityEngine.UI.CanvasUpdate))]
	[GlyphNodeAttribute("UI/LayoutRebuilder/Rebuild", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rebuild (executing)")]
	public class GlyphLayoutRebuilderRebuild : GlyphOp {

		public UnityEngine.UI.LayoutRebuilder _refTarget = default(UnityEngine.UI.LayoutRebuilder); 

		[GlyphDataSocket(typeof(UnityEngine.UI.LayoutRebuilder), true, "LayoutRebuilder", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Starts at default(CanvasUpdate), the enum's zero value, and keeps the last value read
		/// whenever executingSocket is later inactive.
		/// </summary>
		public UnityEngine.UI.CanvasUpdate local_executing = default(UnityEngine.UI.CanvasUpdate); 

		/// <summary>
		/// The identifier string matches the name of the local_executing field above.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.UI.CanvasUpdate), true, "executing", identifier="local_executing")]
		public GlyphDataSocket executingSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.LayoutRebuilder>();
			// This input is optional. With the socket inactive, for example on a first run with
			// nothing connected, Rebuild receives the zero CanvasUpdate value instead of the node
			// failing.
			if (executingSocket.isItemActive) {
				local_executing = executingSocket.GetData<UnityEngine.UI.CanvasUpdate>();
			}


			// call
			_refTarget.Rebuild(local_executing);


			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void LayoutRebuilder.Rebuild(CanvasUpdate executing)

See ICanvasElement.Rebuild.

executing
";
		}
	}
}

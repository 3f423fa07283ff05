/*
 * Exposes LayoutRebuilder.IsDestroyed() as a node with a bool output. Execute requires an active
 * target socket and throws GlyphInvalidDataException otherwise. It stores the call's result in
 * retValue and returns base.Execute. The result plug is read through ResultGetData, which returns
 * retValue as the latest Execute left it, so a read before any run yields false.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphOp = MiveRel.GlyphHammer.GlyphOp;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphExecutionPlug = MiveRel.GlyphHammer.GlyphExecutionPlug;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.LayoutRebuilder))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNodeAttribute("UI/LayoutRebuilder/IsDestroyed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsDestroyed ()")]
	public class GlyphLayoutRebuilderIsDestroyed : GlyphOp {

		public UnityEngine.UI.LayoutRebuilder _refTarget = default(UnityEngine.UI.LayoutRebuilder); 

		[GlyphDataSocket(typeof(UnityEngine.UI.LayoutRebuilder), true, "LayoutRebuilder", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// Cached result: false until Execute runs, after which it keeps the last answer between
		/// runs.
		/// </summary>
		public bool retValue = default(bool); 

		/// <summary>
		/// The method name given here matches ResultGetData below, which boxes retValue as object
		/// for the plug.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
		public GlyphDataPlug result;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.LayoutRebuilder>();


			// call
			retValue = _refTarget.IsDestroyed();


			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return @"Bool LayoutRebuilder.IsDestroyed()

Has the native representation of this LayoutRebuilder been destroyed?

";
		}
	}
}

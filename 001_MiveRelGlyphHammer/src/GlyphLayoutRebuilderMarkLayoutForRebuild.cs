/*
 * Calls the static LayoutRebuilder.MarkLayoutForRebuild with a RectTransform taken from the rect
 * socket. Unlike the instance-call nodes, there is no target socket and no exception path. When
 * rect is not active, the call still runs with whatever local_rect already holds. Control then
 * returns through base.Execute.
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
	[GlyphSupportsPlug(typeof(UnityEngine.RectTransform))]
	[GlyphNodeAttribute("UI/LayoutRebuilder/MarkLayoutForRebuild", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MarkLayoutForRebuild (rect)")]
	public class GlyphLayoutRebuilderMarkLayoutForRebuild : GlyphOp {

		/// <summary>
		/// Starts as null and is replaced only when rectSocket is active. A run with the socket
		/// inactive therefore reuses the previous run's RectTransform, or passes null on the very
		/// first run.
		/// </summary>
		public UnityEngine.RectTransform local_rect = default(UnityEngine.RectTransform); 

		[GlyphDataSocket(typeof(UnityEngine.RectTransform), true, "rect")]
		public GlyphDataSocket rectSocket;


		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (rectSocket.isItemActive) {
				local_rect = rectSocket.GetData<UnityEngine.RectTransform>();
			}

			// call
			UnityEngine.UI.LayoutRebuilder.MarkLayoutForRebuild(local_rect);


			return base.Execute(addl);
		}

		public override string GetTooltip() {
			return @"Void LayoutRebuilder.MarkLayoutForRebuild(RectTransform rect)

Mark the given RectTransform as needing it's layout to be recalculated during the next layout pass.

rectRect to rebuild.
";
		}
	}
}

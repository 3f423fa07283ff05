/*
 * Reads the mode field of a Navigation value as a GlyphNoOp data node. Each call to mode_GetData
 * checks the Navigation socket and throws GlyphInvalidDataException if it is inactive. It then
 * copies the struct into _refTarget and returns its mode.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphDataSocket = MiveRel.GlyphHammer.GlyphDataSocket;
using GlyphDataSocketAttribute = MiveRel.GlyphHammer.GlyphDataSocketAttribute;
using GlyphInvalidDataException = MiveRel.GlyphHammer.GlyphInvalidDataException;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(typeof(UnityEngine.UI.Navigation))]
	[GlyphSupportsSocket(typeof(UnityEngine.UI.Navigation.Mode))]
	[GlyphNodeAttribute("UI/Navigation/Mode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mode_Get")]
	public class GlyphNavigationMode_Get : GlyphNoOp {

		/// <summary>
		/// A per-read copy of the struct; it is overwritten on each read and not used as a cache.
		/// </summary>
		public UnityEngine.UI.Navigation _refTarget = default(UnityEngine.UI.Navigation); 

		[GlyphDataSocket(typeof(UnityEngine.UI.Navigation), true, "Navigation", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		[GlyphDataPlug(typeof(UnityEngine.UI.Navigation.Mode), "mode_GetData", true, "mode")]
		public GlyphDataPlug modePlug;


		public object mode_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.Navigation>();


			// The mode comes from the copy just made, so it reflects the Navigation as the socket
			// delivered it on this read.
			return _refTarget.mode;
		}

		public override string GetTooltip() {
			return @"mode

Navigation mode.

";
		}
	}
}

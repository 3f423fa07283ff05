/*
 * Provides Navigation.defaultNavigation as a data-only GlyphNoOp node with no inputs.
 */
using Glyph = MiveRel.GlyphHammer.Glyph;
using GlyphNodeAttribute = MiveRel.GlyphHammer.GlyphNodeAttribute;
using GlyphDataPlug = MiveRel.GlyphHammer.GlyphDataPlug;
using GlyphDataPlugAttribute = MiveRel.GlyphHammer.GlyphDataPlugAttribute;
using GlyphNoOp = MiveRel.GlyphHammer.GlyphNoOp;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsSocket(typeof(UnityEngine.UI.Navigation))]
	[GlyphNodeAttribute("UI/Navigation/DefaultNavigation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DefaultNavigation_Get")]
	public class GlyphNavigationDefaultNavigation_Get : GlyphNoOp {

		[GlyphDataPlug(typeof(UnityEngine.UI.Navigation), "defaultNavigation_GetData", true, "defaultNavigation")]
		public GlyphDataPlug defaultNavigationPlug;


		/// <summary>
		/// Reads the static property again on every plug read and stores nothing in the node, so
		/// there is no socket check and no exception path.
		/// </summary>
		public object defaultNavigation_GetData() {
				return UnityEngine.UI.Navigation.defaultNavigation;
			}

		public override string GetTooltip() {
			return @"defaultNavigation

Return a Navigation with sensible default values.

";
		}
	}
}

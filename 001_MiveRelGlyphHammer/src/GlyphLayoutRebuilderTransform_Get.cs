/*
 * Reads the transform property of a LayoutRebuilder as a data-only node derived from GlyphNoOp,
 * with no Execute of its own here. The value is fetched when transform_GetData is called through
 * the transform plug. Each call checks the target socket, throws GlyphInvalidDataException if it
 * is inactive, reads the rebuilder and returns its transform.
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
	[GlyphSupportsPlug(typeof(UnityEngine.UI.LayoutRebuilder))]
	[GlyphSupportsSocket(typeof(UnityEngine.Transform))]
	[GlyphNodeAttribute("UI/LayoutRebuilder/Transform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Transform_Get")]
	public class GlyphLayoutRebuilderTransform_Get : GlyphNoOp {

		public UnityEngine.UI.LayoutRebuilder _refTarget = default(UnityEngine.UI.LayoutRebuilder); 

		[GlyphDataSocket(typeof(UnityEngine.UI.LayoutRebuilder), true, "LayoutRebuilder", hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;


		[GlyphDataPlug(typeof(UnityEngine.Transform), "transform_GetData", true, "transform")]
		public GlyphDataPlug transformPlug;


		/// <summary>
		/// Nothing is cached. Every read repeats the socket check and GetData, so the result
		/// follows the rebuilder connected at the moment of the read.
		/// </summary>
		public object transform_GetData() {
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);}_refTarget = _refTargetSocket.GetData<UnityEngine.UI.LayoutRebuilder>();


			return _refTarget.transform;
		}

		public override string GetTooltip() {
			return @"transform

See ICanvasElement.

";
		}
	}
}

/*
 * Empty abstract base that the conversion nodes derive from, adding nothing to GlyphNoOp.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer{
	public abstract class GlyphConversion : GlyphNoOp {
	}
}

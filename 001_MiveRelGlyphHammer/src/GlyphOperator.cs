/*
 * An empty abstract base that groups the operator nodes under GlyphNoOp.
 */
namespace MiveRel.GlyphHammer
{
	public abstract class GlyphOperator : GlyphNoOp {}
}

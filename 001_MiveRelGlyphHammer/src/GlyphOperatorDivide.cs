/*
 * An empty abstract base shared by the typed division operator nodes.
 */
namespace MiveRel.GlyphHammer
{
	public abstract class GlyphOperatorDivide : GlyphOperator {}
}

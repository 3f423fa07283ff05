/*
 * Empty abstract base grouping the remainder operator nodes by type.
 */
namespace MiveRel.GlyphHammer
{
    public abstract class GlyphOperatorModulus : GlyphOperator
    {
    }
}

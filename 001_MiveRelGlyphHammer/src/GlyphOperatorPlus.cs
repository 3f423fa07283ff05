/*
 * Empty abstract base grouping the addition operator nodes by type.
 */
namespace MiveRel.GlyphHammer
{
    public abstract class GlyphOperatorPlus : GlyphOperator
    {
    }
}

/*
 * Empty abstract base grouping the multiplication operator nodes by type.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    public abstract class GlyphOperatorMultiply : GlyphOperator
    {
    }
}

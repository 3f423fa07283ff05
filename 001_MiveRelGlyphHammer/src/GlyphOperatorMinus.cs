/*
 * Empty abstract base grouping the subtraction operator nodes by type.
 */
namespace MiveRel.GlyphHammer
{
    using UnityEngine;

    public abstract class GlyphOperatorMinus : GlyphOperator
    {
    }
}

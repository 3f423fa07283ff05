/*
 * Node whose GetData returns null; it inherits GlyphNode's throwing Execute.
 */
namespace MiveRel.GlyphHammer
{
    public class GlyphNoOp : GlyphNode
    {
        public virtual object GetData()
        {
            return null;
        }
    }
}

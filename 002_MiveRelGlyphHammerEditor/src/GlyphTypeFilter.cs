/*
 * Six type filter choices; None is the default value, 0.
 */
namespace MiveRel.GlyphHammer.Editor
{
    public enum GlyphTypeFilter
    {
        None,
        Base,
        Components,
        Objects,
        Enums,
        UserTypes
    }

}

/*
 * Abstract event node kind that adds nothing to GlyphEvent's behaviour.
 */
namespace MiveRel.GlyphHammer
{
    public abstract class GlyphEventSocketed : GlyphEvent
    {

    }
}

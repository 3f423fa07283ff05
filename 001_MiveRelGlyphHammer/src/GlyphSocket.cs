/*
 * Abstract base shared by the data and execution input connectors.
 */
namespace MiveRel.GlyphHammer
{
    public abstract class GlyphSocket : GlyphConnector
    {
    }
}

/*
 * Abstract base shared by the data and execution output connectors.
 */
namespace MiveRel.GlyphHammer
{
    public abstract class GlyphPlug : GlyphConnector
    {
    }
}

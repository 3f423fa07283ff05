/*
 * Base for branching nodes: one execution input, separate true and false outputs.
 */
namespace MiveRel.GlyphHammer
{
    public abstract class GlyphDecision : GlyphNode
    {
        public GlyphExecutionPlug outTrue;
        public GlyphExecutionPlug outFalse;
        public GlyphExecutionSocket inSocket;
    }
}

/*
 * Base for ordinary nodes with one execution input and one output; Execute continues to outPlug.
 */
namespace MiveRel.GlyphHammer
{
    public class GlyphOp : GlyphNode
    {
        public GlyphExecutionPlug outPlug;
        public GlyphExecutionSocket inSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            return BuildExecutionPlugArray(outPlug);
        }
    }
}

/*
 * A graph's starting node. Executing it just returns its out plug, and renaming it renames the
 * owning graph too.
 */
namespace MiveRel.GlyphHammer
{
    public class GlyphEvent : GlyphNode
    {
        public GlyphExecutionPlug outPlug;

        public override string name
        {
            get
            {
                return base.name;
            }
            set
            {
                graph.name = value;
                base.name = value;
            }
        }

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            return BuildExecutionPlugArray(outPlug);
        }
    }
}

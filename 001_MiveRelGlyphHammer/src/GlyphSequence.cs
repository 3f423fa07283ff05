/*
 * Declares an abstract node base with one incoming execution socket, and a sequence node built on
 * it. The sequence node's Execute hands back every plug in its inherited executionPlugs list at
 * once.
 */
namespace MiveRel.GlyphHammer
{
	public abstract class GlyphDynExecPlugNode : GlyphNode
	{
		public GlyphExecutionSocket inSocket;
	}

	[GlyphNode("Execution Flow/Sequence")]
    public class GlyphSequenceNode : GlyphDynExecPlugNode
	{
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// Plugs come back in list order. An empty list gives an empty array.
			return executionPlugs.ToArray();
        }

        #region Documentation
		public override string GetDocumentationURL()
		{
			return "http://glyph-docs.example/docs/glyph-compendium/";
		}

		public override string GetTooltip()
        {
            return "Allows for logic to be broken up into manageable sequences\r\n\r\nThis is unique to visual scripting so there is no code \r\n\r\nAn example of using this is when you want to update multiple paths in the \r\nUpdate event\r\n";
        }
		#endregion
	}
}

namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>Sizes of the connector pins that the graph utility gives new connectors.</summary>
    public static class GlyphEditorConstants
    {
        public const float executionLineHalfWidth = GlyphEditorUtility.executionPlugSize;
        public const float dataLineHalfWidth = GlyphEditorUtility.dataPlugSize;
    }
}

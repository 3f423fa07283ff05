namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>Layout sizes used when placing connectors on nodes.</summary>
    public static class GlyphUI
    {
        /// <summary>A connector pin is 16 units square.</summary>
        public const float CONNECTOR_SIZE = GlyphEditorUtility.dataPlugSize;

        /// <summary>The space left under the lowest data connector (the layout's bottom padding).</summary>
        public const float SPLIT_HEIGHT = GlyphEditorUtility.bottomPad;

        /// <summary>Variable nodes are 270 wide (their GlyphNodeAttribute).</summary>
        public const float VAR_NODE_WIDTH = 270f;

        public const float VAR_NODE_HALF_WIDTH = VAR_NODE_WIDTH * 0.5f;
    }
}

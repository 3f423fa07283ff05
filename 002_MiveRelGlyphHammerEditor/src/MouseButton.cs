namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>The Event.button numbers of the mouse buttons, as the graph input reads them.</summary>
    public static class MouseButton
    {
        public const int LEFT = 0;
        public const int RIGHT = 1;
        public const int MIDDLE = 2;
    }
}

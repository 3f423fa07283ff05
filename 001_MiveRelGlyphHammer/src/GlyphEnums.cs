namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// NONE marks an item with no connector; exec and data connectors each come as socket and plug.
    /// </summary>
    public enum ConnectorType { NONE, ExecSocket, ExecPlug, DataSocket, DataPlug }

    public enum GlyphKeyInputType { GetKey, GetKeyDown, GetKeyUp }

    /// <summary>
    /// The numbers in the names match the enum values 0, 1 and 2.
    /// </summary>
    public enum MouseButton { Left_0, Right_1, Middle_2 }

    public enum MouseInputType { GetMouseButton, GetMouseButtonDown, GetMouseButtonUp }
}

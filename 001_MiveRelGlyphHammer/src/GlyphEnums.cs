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

    /// <summary>
    /// The kind of value a SerializedField holds; Enum values live in its enumValue.
    /// </summary>
    public enum SerializedFieldType { NONE, Integer, Boolean, Float, String, Color, LayerMask, Enum, Vector2, Vector3, Vector4, Quaternion, Rect, AnimationCurve, Bounds }

    /// <summary>
    /// The outline a stub graph draws for a node.
    /// </summary>
    public enum StubShapeType { Normal, BigEvent, SmallEvent, SmallCircle, Decision, DataContainer, ConstantContainer }
}

/*
 * Exposes four UILineInfo fields (height, leading, startCharIdx and topY) as read and write node
 * pairs. UILineInfo is a struct, so every GetData call yields a copy. A write node edits its own
 * copy in _refTarget and publishes it through a result plug; the value that fed its socket is left
 * unchanged. Every node first requires an active target socket and throws
 * GlyphInvalidDataException otherwise. Write nodes read their value socket only when it is active,
 * and otherwise reuse the matching local_ field, so a value once supplied is repeated on later
 * runs.
 */
namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo))]
  [GlyphSupportsSocket(typeof (int))]
  [GlyphNodeAttribute("UI/UILineInfo/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Get")]
  public class GlyphUILineInfoHeight_Get : GlyphNoOp
  {
    /// <summary>
    /// A copy refreshed on each height_GetData call; nothing else in the class reads it.
    /// </summary>
    public UnityEngine.UILineInfo _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (int), "height_GetData", true, "height", false, false)]
    public GlyphDataPlug heightPlug;

    public object height_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      // Boxed int; callers must unbox it as int, not float.
      return (object) this._refTarget.height;
    }

    public override string GetTooltip()
    {
      return "height\r\n\r\nHeight of the line.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UILineInfo/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo), typeof (int))]
  public class GlyphUILineInfoHeight : GlyphOp
  {
    public UnityEngine.UILineInfo _refTarget;
    /// <summary>
    /// Starts at 0 and keeps the last value the socket delivered.
    /// </summary>
    public int local_height;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Boxes the edited copy. Before any Execute it is a default UILineInfo with all fields zero.
    /// </summary>
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.UILineInfo), "ResultGetData", true, "UILineInfo")]
    public GlyphDataPlug result;

    [GlyphDataSocketAttribute(typeof (int), true, "height", "local_height", false, true, false)]
    public GlyphDataSocket heightSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      // When the socket is active its value is stored in local_height, so it becomes the fallback
      // for later runs.
      if (this.heightSocket.isItemActive)
        this.local_height = this.heightSocket.GetData<int>();
      // Changes only this node's copy. For example, if the supplier's line has height 20 and the
      // socket gives 24, the result plug yields 24 while the supplier keeps 20.
      this._refTarget.height = this.local_height;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "height\r\n\r\nHeight of the line.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UILineInfo/Leading", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Leading_Get")]
  [GlyphSupportsSocket(typeof (float))]
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo))]
  public class GlyphUILineInfoLeading_Get : GlyphNoOp
  {
    public UnityEngine.UILineInfo _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (float), "leading_GetData", true, "leading", false, false)]
    public GlyphDataPlug leadingPlug;

    public object leading_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      // The float is returned boxed, with no conversion.
      return (object) this._refTarget.leading;
    }

    public override string GetTooltip()
    {
      return "leading\r\n\r\nSpace in pixels between this line and the next line.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UILineInfo/Leading", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Leading_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo), typeof (float))]
  public class GlyphUILineInfoLeading : GlyphOp
  {
    public UnityEngine.UILineInfo _refTarget;
    /// <summary>
    /// Defaults to 0, which is written when leadingSocket is inactive and nothing has been stored
    /// yet.
    /// </summary>
    public float local_leading;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Returns the copy edited by the last Execute, so reading it before Execute gives all-zero
    /// fields.
    /// </summary>
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.UILineInfo), "ResultGetData", true, "UILineInfo")]
    public GlyphDataPlug result;

    [GlyphDataSocketAttribute(typeof (float), true, "leading", "local_leading", false, true, false)]
    public GlyphDataSocket leadingSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      if (this.leadingSocket.isItemActive)
        this.local_leading = this.leadingSocket.GetData<float>();
      // Only the node's copy gets the new leading; the value that fed the target socket keeps its
      // old leading.
      this._refTarget.leading = this.local_leading;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "leading\r\n\r\nSpace in pixels between this line and the next line.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UILineInfo/StartCharIdx", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartCharIdx_Get")]
  [GlyphSupportsSocket(typeof (int))]
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo))]
  public class GlyphUILineInfoStartCharIdx_Get : GlyphNoOp
  {
    public UnityEngine.UILineInfo _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (int), "startCharIdx_GetData", true, "startCharIdx", false, false)]
    public GlyphDataPlug startCharIdxPlug;

    public object startCharIdx_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      // Boxed int; callers must unbox it as int.
      return (object) this._refTarget.startCharIdx;
    }

    public override string GetTooltip()
    {
      return "startCharIdx\r\n\r\nIndex of the first character in the line.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UILineInfo/StartCharIdx", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "StartCharIdx_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo), typeof (int))]
  public class GlyphUILineInfoStartCharIdx : GlyphOp
  {
    public UnityEngine.UILineInfo _refTarget;
    /// <summary>
    /// No range check is made here, so any int, including a negative one, is stored and written as
    /// given.
    /// </summary>
    public int local_startCharIdx;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Boxed copy of the last edited struct.
    /// </summary>
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.UILineInfo), "ResultGetData", true, "UILineInfo")]
    public GlyphDataPlug result;

    [GlyphDataSocketAttribute(typeof (int), true, "startCharIdx", "local_startCharIdx", false, true, false)]
    public GlyphDataSocket startCharIdxSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      if (this.startCharIdxSocket.isItemActive)
        this.local_startCharIdx = this.startCharIdxSocket.GetData<int>();
      // Edits the copy only; downstream nodes see the new index only by reading the result plug.
      this._refTarget.startCharIdx = this.local_startCharIdx;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "startCharIdx\r\n\r\nIndex of the first character in the line.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UILineInfo/TopY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TopY_Get")]
  [GlyphSupportsSocket(typeof (float))]
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo))]
  public class GlyphUILineInfoTopY_Get : GlyphNoOp
  {
    public UnityEngine.UILineInfo _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (float), "topY_GetData", true, "topY", false, false)]
    public GlyphDataPlug topYPlug;

    public object topY_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      // The float is returned boxed.
      return (object) this._refTarget.topY;
    }

    public override string GetTooltip()
    {
      return "topY\r\n\r\nThe upper Y position of the line in pixels. This is used for text annotation such as the caret and selection box in the InputField.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UILineInfo/TopY", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TopY_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.UILineInfo), typeof (float))]
  public class GlyphUILineInfoTopY : GlyphOp
  {
    public UnityEngine.UILineInfo _refTarget;
    /// <summary>
    /// Defaults to 0 and keeps the last value the socket delivered.
    /// </summary>
    public float local_topY;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UILineInfo), true, "UILineInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Returns the edited copy boxed; before any Execute every field is zero.
    /// </summary>
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.UILineInfo), "ResultGetData", true, "UILineInfo")]
    public GlyphDataPlug result;

    [GlyphDataSocketAttribute(typeof (float), true, "topY", "local_topY", false, true, false)]
    public GlyphDataSocket topYSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UILineInfo>();
      if (this.topYSocket.isItemActive)
        this.local_topY = this.topYSocket.GetData<float>();
      // Only the copy changes. For example, with a supplied topY of 100 and socket input 80, the
      // result plug yields 80 while the supplier keeps 100.
      this._refTarget.topY = this.local_topY;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "topY\r\n\r\nThe upper Y position of the line in pixels. This is used for text annotation such as the caret and selection box in the InputField.\r\n\r\n";
    }
  }
}

/*
 * Exposes UICharInfo charWidth and cursorPos as read and write node pairs. UICharInfo is a struct,
 * so every GetData call yields a copy. A write node therefore changes only its own copy in
 * _refTarget, and passes the changed copy on through its result plug, whose ResultGetData boxes
 * it. Read nodes throw GlyphInvalidDataException when the target socket is inactive. Write nodes
 * throw the same exception before touching their value socket, which falls back to a local_ field
 * when inactive.
 */
namespace MiveRel.GlyphHammer
{
  [GlyphSupportsSocket(typeof (float))]
  [GlyphSupportsPlug(typeof (UnityEngine.UICharInfo))]
  [GlyphNodeAttribute("UI/UICharInfo/CharWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CharWidth_Get")]
  public class GlyphUICharInfoCharWidth_Get : GlyphNoOp
  {
    /// <summary>
    /// A copy of the struct, refreshed on each charWidth_GetData call.
    /// </summary>
    public UnityEngine.UICharInfo _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UICharInfo), true, "UICharInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (float), "charWidth_GetData", true, "charWidth", false, false)]
    public GlyphDataPlug charWidthPlug;

    public object charWidth_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UICharInfo>();
      // Boxed float; callers unbox it as float.
      return (object) this._refTarget.charWidth;
    }

    public override string GetTooltip()
    {
      return "charWidth\r\n\r\nCharacter width.\r\n\r\n";
    }
  }

  [GlyphSupportsPlug(typeof (UnityEngine.UICharInfo), typeof (float))]
  [GlyphNodeAttribute("UI/UICharInfo/CharWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CharWidth_Set")]
  public class GlyphUICharInfoCharWidth : GlyphOp
  {
    /// <summary>
    /// The node's own copy of the struct. Execute replaces it with a fresh copy from the socket,
    /// edits it, and ResultGetData hands it on.
    /// </summary>
    public UnityEngine.UICharInfo _refTarget;
    public float local_charWidth;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UICharInfo), true, "UICharInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    /// <summary>
    /// Boxing makes another copy. Before the first Execute this returns a default UICharInfo with
    /// every field zero.
    /// </summary>
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.UICharInfo), "ResultGetData", true, "UICharInfo")]
    public GlyphDataPlug result;

    [GlyphDataSocketAttribute(typeof (float), true, "charWidth", "local_charWidth", false, true, false)]
    public GlyphDataSocket charWidthSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UICharInfo>();
      if (this.charWidthSocket.isItemActive)
        this.local_charWidth = this.charWidthSocket.GetData<float>();
      // Only the copy changes. For example, if the supplied struct has charWidth 7 and the socket
      // gives 9, the result plug yields 9 while the supplier still holds 7.
      this._refTarget.charWidth = this.local_charWidth;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "charWidth\r\n\r\nCharacter width.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UICharInfo/CursorPos", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CursorPos_Get")]
  [GlyphSupportsSocket(typeof (UnityEngine.Vector2))]
  [GlyphSupportsPlug(typeof (UnityEngine.UICharInfo))]
  public class GlyphUICharInfoCursorPos_Get : GlyphNoOp
  {
    public UnityEngine.UICharInfo _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UICharInfo), true, "UICharInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (UnityEngine.Vector2), "cursorPos_GetData", true, "cursorPos", false, false)]
    public GlyphDataPlug cursorPosPlug;

    public object cursorPos_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UICharInfo>();
      // The Vector2 is boxed as object.
      return (object) this._refTarget.cursorPos;
    }

    public override string GetTooltip()
    {
      return "cursorPos\r\n\r\nPosition of the character cursor in local (text generated) space.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/UICharInfo/CursorPos", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CursorPos_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.UICharInfo), typeof (UnityEngine.Vector2))]
  public class GlyphUICharInfoCursorPos : GlyphOp
  {
    public UnityEngine.UICharInfo _refTarget;
    /// <summary>
    /// Defaults to (0, 0), which is written when cursorPosSocket is inactive and nothing has been
    /// stored yet.
    /// </summary>
    public UnityEngine.Vector2 local_cursorPos;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UICharInfo), true, "UICharInfo", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.UICharInfo), "ResultGetData", true, "UICharInfo")]
    public GlyphDataPlug result;

    [GlyphDataSocketAttribute(typeof (UnityEngine.Vector2), true, "cursorPos", "local_cursorPos", false, true, false)]
    public GlyphDataSocket cursorPosSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UICharInfo>();
      if (this.cursorPosSocket.isItemActive)
        this.local_cursorPos = this.cursorPosSocket.GetData<UnityEngine.Vector2>();
      // Edits the copy only; downstream nodes see the new cursorPos only by reading the result
      // plug.
      this._refTarget.cursorPos = this.local_cursorPos;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "cursorPos\r\n\r\nPosition of the character cursor in local (text generated) space.\r\n\r\n";
    }
  }
}

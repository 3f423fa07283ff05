/*
 * Exposes UIVertex color as a read node and a write node. UIVertex is a struct, so the write node
 * edits its own copy in _refTarget and passes it on through a result plug instead of changing the
 * vertex that fed the socket. Both nodes throw GlyphInvalidDataException when the vertex socket is
 * inactive.
 */
namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(typeof (UnityEngine.UIVertex))]
  [GlyphSupportsSocket(typeof (UnityEngine.Color32))]
  [GlyphNodeAttribute("UI/UIVertex/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Get")]
  public class GlyphUIVertexColor_Get : GlyphNoOp
  {
    public UnityEngine.UIVertex _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (UnityEngine.Color32), "color_GetData", true, "color", false, false)]
    public GlyphDataPlug colorPlug;

    public object color_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UIVertex>();
      // The Color32 is boxed as object.
      return (object) this._refTarget.color;
    }

    public override string GetTooltip()
    {
      return "color\r\n\r\nVertex color.\r\n\r\n";
    }
  }

  [GlyphSupportsPlug(typeof (UnityEngine.UIVertex), typeof (UnityEngine.Color32))]
  [GlyphNodeAttribute("UI/UIVertex/Color", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Color_Set")]
  public class GlyphUIVertexColor : GlyphOp
  {
    public UnityEngine.UIVertex _refTarget;
    /// <summary>
    /// Defaults to all channels 0, so with colorSocket inactive and nothing stored the vertex color
    /// becomes (0, 0, 0, 0).
    /// </summary>
    public UnityEngine.Color32 local_color;

    [GlyphDataSocketAttribute(typeof (UnityEngine.UIVertex), true, "UIVertex", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(UnityEngine.UIVertex), "ResultGetData", true, "UIVertex")]
    public GlyphDataPlug result;

    [GlyphDataSocketAttribute(typeof (UnityEngine.Color32), true, "color", null, false, true, false)]
    public GlyphDataSocket colorSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.UIVertex>();
      if (this.colorSocket.isItemActive)
        this.local_color = this.colorSocket.GetData<UnityEngine.Color32>();
      // Only this node's copy receives the color; read it through the result plug.
      this._refTarget.color = this.local_color;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "color\r\n\r\nVertex color.\r\n\r\n";
    }
  }
}

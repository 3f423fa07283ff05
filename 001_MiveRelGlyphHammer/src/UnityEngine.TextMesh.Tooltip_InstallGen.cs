/*
 * Exposes four TextMesh properties (offsetZ, richText, tabSize and text) as graph nodes, with one
 * read node and one write node for each property. Both kinds of node take the TextMesh from a
 * priority socket. If that socket is not active they throw GlyphInvalidDataException, so nothing
 * is read or written without a target. A read node gets its value only through its data-plug
 * method, which reads the component fresh on every call. A write node runs in Execute: it takes
 * the new value from a second socket when that socket is active, otherwise from its public local_
 * field, assigns it, and then hands control to the base GlyphOp Execute. Each read/write pair
 * shares one menu path in GlyphNodeAttribute and is told apart by the _Get or _Set suffix of
 * functionSignature.
 */
namespace MiveRel.GlyphHammer
{
  [GlyphNodeAttribute("UI/TextMesh/OffsetZ", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OffsetZ_Get")]
  [GlyphSupportsSocket(typeof (float))]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh))]
  public class GlyphTextMeshOffsetZ_Get : GlyphNoOp
  {
    /// <summary>
    /// Set on every offsetZ_GetData call to the TextMesh just read. Nothing else in this class
    /// reads it, so it only mirrors the last target used.
    /// </summary>
    public UnityEngine.TextMesh _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    /// <summary>
    /// The string argument matches the method offsetZ_GetData below, so the string and the method
    /// must be renamed together.
    /// </summary>
    [GlyphDataPlugAttribute(typeof (float), "offsetZ_GetData", true, "offsetZ", false, false)]
    public GlyphDataPlug offsetZPlug;

    /// <summary>
    /// Reads the TextMesh again on every call rather than reusing _refTarget, so the value reflects
    /// the component at the moment of the call. The float is boxed, so callers receive an object
    /// and must unbox it as float.
    /// </summary>
    public object offsetZ_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      return (object) this._refTarget.offsetZ;
    }

    public override string GetTooltip()
    {
      return "offsetZ\r\n\r\nHow far should the text be offset from the transform.position.z when drawing.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/TextMesh/OffsetZ", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OffsetZ_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh), typeof (float))]
  public class GlyphTextMeshOffsetZ : GlyphOp
  {
    public UnityEngine.TextMesh _refTarget;
    /// <summary>
    /// The fallback used when offsetZSocket is inactive; the socket attribute names this field. It
    /// keeps whatever value it last held, which is 0 until something sets it.
    /// </summary>
    public float local_offsetZ;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataSocketAttribute(typeof (float), true, "offsetZ", "local_offsetZ", false, true, false)]
    public GlyphDataSocket offsetZSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // The target is checked before the value socket, so a missing TextMesh throws before any
      // value is read or assigned.
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      // An active socket's value is also stored in local_offsetZ, so it becomes the fallback for
      // later runs in which the socket is inactive.
      if (this.offsetZSocket.isItemActive)
        this.local_offsetZ = this.offsetZSocket.GetData<float>();
      // TextMesh is a reference type, so this changes the component that the socket supplied. For
      // example, with the socket inactive and local_offsetZ still 0, executing sets the
      // component's offsetZ to 0 rather than leaving it unchanged.
      this._refTarget.offsetZ = this.local_offsetZ;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "offsetZ\r\n\r\nHow far should the text be offset from the transform.position.z when drawing.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/TextMesh/RichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RichText_Get")]
  [GlyphSupportsSocket(typeof (bool))]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh))]
  public class GlyphTextMeshRichText_Get : GlyphNoOp
  {
    public UnityEngine.TextMesh _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (bool), "richText_GetData", true, "richText", false, false)]
    public GlyphDataPlug richTextPlug;

    public object richText_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      // Boxed as object; consumers must unbox it as bool.
      return (object) this._refTarget.richText;
    }

    public override string GetTooltip()
    {
      return "richText\r\n\r\nEnable HTML-style tags for Text Formatting Markup.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/TextMesh/RichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RichText_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh), typeof (bool))]
  public class GlyphTextMeshRichText : GlyphOp
  {
    public UnityEngine.TextMesh _refTarget;
    /// <summary>
    /// Defaults to false, so executing with richTextSocket inactive and no earlier value turns rich
    /// text off on the component.
    /// </summary>
    public bool local_richText;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataSocketAttribute(typeof (bool), true, "richText", "local_richText", false, true, false)]
    public GlyphDataSocket richTextSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      if (this.richTextSocket.isItemActive)
        this.local_richText = this.richTextSocket.GetData<bool>();
      // The value is assigned even when it came from the fallback field, so this node always
      // writes richText, never skips it.
      this._refTarget.richText = this.local_richText;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "richText\r\n\r\nEnable HTML-style tags for Text Formatting Markup.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/TextMesh/TabSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TabSize_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh))]
  [GlyphSupportsSocket(typeof (float))]
  public class GlyphTextMeshTabSize_Get : GlyphNoOp
  {
    public UnityEngine.TextMesh _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (float), "tabSize_GetData", true, "tabSize", false, false)]
    public GlyphDataPlug tabSizePlug;

    public object tabSize_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      // Boxed float taken straight from the component; no conversion or rounding is applied.
      return (object) this._refTarget.tabSize;
    }

    public override string GetTooltip()
    {
      return "tabSize\r\n\r\nHow much space will be inserted for a tab '\\t' character. This is a multiplum of the 'spacebar' character offset.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/TextMesh/TabSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TabSize_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh), typeof (float))]
  public class GlyphTextMeshTabSize : GlyphOp
  {
    public UnityEngine.TextMesh _refTarget;
    /// <summary>
    /// Starts at 0, so with tabSizeSocket never active a tab is given a size of 0.
    /// </summary>
    public float local_tabSize;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataSocketAttribute(typeof (float), true, "tabSize", "local_tabSize", false, true, false)]
    public GlyphDataSocket tabSizeSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      if (this.tabSizeSocket.isItemActive)
        this.local_tabSize = this.tabSizeSocket.GetData<float>();
      // The value is written as given; there is no range check, so negative or zero sizes reach
      // the component unchanged.
      this._refTarget.tabSize = this.local_tabSize;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "tabSize\r\n\r\nHow much space will be inserted for a tab '\\t' character. This is a multiplum of the 'spacebar' character offset.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/TextMesh/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Get")]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh))]
  [GlyphSupportsSocket(typeof (string))]
  public class GlyphTextMeshText_Get : GlyphNoOp
  {
    public UnityEngine.TextMesh _refTarget;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlugAttribute(typeof (string), "text_GetData", true, "text", false, false)]
    public GlyphDataPlug textPlug;

    public object text_GetData()
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      // Returns the component's string reference as is, with no copy or formatting.
      return (object) this._refTarget.text;
    }

    public override string GetTooltip()
    {
      return "text\r\n\r\nThe text that is displayed.\r\n\r\n";
    }
  }

  [GlyphNodeAttribute("UI/TextMesh/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Set")]
  [GlyphSupportsPlug(typeof (UnityEngine.TextMesh), typeof (string))]
  public class GlyphTextMeshText : GlyphOp
  {
    public UnityEngine.TextMesh _refTarget;
    /// <summary>
    /// A string field starts as null. Executing with textSocket inactive and nothing stored yet
    /// therefore assigns null to the TextMesh's text.
    /// </summary>
    public string local_text;

    [GlyphDataSocketAttribute(typeof (UnityEngine.TextMesh), true, "TextMesh", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataSocketAttribute(typeof (string), true, "text", "local_text", false, true, false)]
    public GlyphDataSocket textSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (!this._refTargetSocket.isItemActive)
        throw new GlyphInvalidDataException(this._refTargetSocket);
      this._refTarget = this._refTargetSocket.GetData<UnityEngine.TextMesh>();
      if (this.textSocket.isItemActive)
        this.local_text = this.textSocket.GetData<string>();
      // Once a connected run has stored a string here, later runs without input write that same
      // string again.
      this._refTarget.text = this.local_text;
      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "text\r\n\r\nThe text that is displayed.\r\n\r\n";
    }
  }
}

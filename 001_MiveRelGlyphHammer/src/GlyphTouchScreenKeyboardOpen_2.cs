/*
 * Opens the OS touch-screen keyboard using the four-argument Open overload (text, type,
 * autocorrection, multiline). Execute overlays each stored local_ value with its socket's data
 * where the socket is active, calls Open, and caches the returned keyboard in retValue.
 * ResultGetData exposes that cached keyboard to the result plug without re-running anything, so
 * reads before Execute see the default.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(string), typeof(TouchScreenKeyboardType), typeof(bool), typeof(bool) })]
  [GlyphSupportsSocket(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphNode("TouchScreenKeyboard/Open", functionSignature = "Open (text, keyboardType, autocorrection, multiline)")]
  public class GlyphTouchScreenKeyboardOpen_2 : GlyphOp
  {
    // Serves as both the socket fallback named in the attribute and the argument passed to Open;
    // it keeps its value across runs.
    public String local_text;

    [GlyphDataSocket(typeof(String), true, "text", "local_text", false, true, false)]
    public GlyphDataSocket textSocket;

    public TouchScreenKeyboardType local_keyboardType;

    [GlyphDataSocket(typeof(TouchScreenKeyboardType), true, "keyboardType", "local_keyboardType", false, true, false)]
    public GlyphDataSocket keyboardTypeSocket;

    public Boolean local_autocorrection;

    [GlyphDataSocket(typeof(Boolean), true, "autocorrection", "local_autocorrection", false, true, false)]
    public GlyphDataSocket autocorrectionSocket;

    public Boolean local_multiline;

    [GlyphDataSocket(typeof(Boolean), true, "multiline", "local_multiline", false, true, false)]
    public GlyphDataSocket multilineSocket;

    // Replaced by each Open call; only Execute writes it.
    public TouchScreenKeyboard retValue;

    [GlyphDataPlug(typeof(TouchScreenKeyboard), "ResultGetData", true, "TouchScreenKeyboard", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // Each socket is checked on its own, so an inactive one leaves its argument at the last
      // value, e.g. multiline stays true after one run that supplied true.
      if (textSocket.isItemActive)
      {
        local_text = textSocket.GetData<String>();
      }

      if (keyboardTypeSocket.isItemActive)
      {
        local_keyboardType = keyboardTypeSocket.GetData<TouchScreenKeyboardType>();
      }

      if (autocorrectionSocket.isItemActive)
      {
        local_autocorrection = autocorrectionSocket.GetData<Boolean>();
      }

      if (multilineSocket.isItemActive)
      {
        local_multiline = multilineSocket.GetData<Boolean>();
      }

      this.retValue = TouchScreenKeyboard.Open(local_text, local_keyboardType, local_autocorrection, local_multiline);

      return base.Execute(addl);
    }

    // Returns the cached keyboard as an object; no socket is read here.
    public object ResultGetData()
    {
      return this.retValue;
    }

    public override string GetTooltip()
    {
      return "TouchScreenKeyboard TouchScreenKeyboard.Open(String text, TouchScreenKeyboardType keyboardType, Bool autocorrection, Bool multiline)\r\n\r\nOpens the native keyboard provided by OS on the screen.\r\n\r\ntextText to edit.\r\nkeyboardTypeType of keyboard (eg, any text, numbers only, etc).\r\nautocorrectionIs autocorrection applied?\r\nmultilineCan more than one line of text be entered?\r\nsecureIs the text masked (for passwords, etc)?\r\nalertIs the keyboard opened in alert mode?\r\ntextPlaceholderText to be used if no other text is present.\r\n";
    }
  }
}

/*
 * Opens the OS touch-screen keyboard through the five-argument Open overload (text, type,
 * autocorrection, multiline, secure) as one executed graph step. For each argument, Execute takes
 * the socket's data when the socket is active and otherwise keeps the stored local_ value. The
 * keyboard returned by Open is kept in retValue, which the result plug hands out through
 * ResultGetData. A plug read before any Execute gets the field's default instead of a keyboard.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(string), typeof(TouchScreenKeyboardType), typeof(bool), typeof(bool), typeof(bool) })]
  [GlyphSupportsSocket(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphNode("TouchScreenKeyboard/Open", functionSignature = "Open (text, keyboardType, autocorrection, multiline, secure)")]
  public class GlyphTouchScreenKeyboardOpen_1 : GlyphOp
  {
    // Local fields outlive a single run: a value read from a socket once is reused on later runs
    // whose socket is inactive.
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

    public Boolean local_secure;

    [GlyphDataSocket(typeof(Boolean), true, "secure", "local_secure", false, true, false)]
    public GlyphDataSocket secureSocket;

    // Overwritten on every Execute with Open's return value, so the result plug always reflects
    // the most recent call.
    public TouchScreenKeyboard retValue;

    [GlyphDataPlug(typeof(TouchScreenKeyboard), "ResultGetData", true, "TouchScreenKeyboard", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // Example: text socket active with "abc", all others inactive on a first run, gives
      // Open("abc", default type, false, false, false) from the fields' default values.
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

      if (secureSocket.isItemActive)
      {
        local_secure = secureSocket.GetData<Boolean>();
      }

      this.retValue = TouchScreenKeyboard.Open(local_text, local_keyboardType, local_autocorrection, local_multiline, local_secure);

      return base.Execute(addl);
    }

    // Only returns the cached keyboard; it never triggers Open, so Execute must run first.
    public object ResultGetData()
    {
      return this.retValue;
    }

    public override string GetTooltip()
    {
      return "TouchScreenKeyboard TouchScreenKeyboard.Open(String text, TouchScreenKeyboardType keyboardType, Bool autocorrection, Bool multiline, Bool secure)\r\n\r\nOpens the native keyboard provided by OS on the screen.\r\n\r\ntextText to edit.\r\nkeyboardTypeType of keyboard (eg, any text, numbers only, etc).\r\nautocorrectionIs autocorrection applied?\r\nmultilineCan more than one line of text be entered?\r\nsecureIs the text masked (for passwords, etc)?\r\nalertIs the keyboard opened in alert mode?\r\ntextPlaceholderText to be used if no other text is present.\r\n";
    }
  }
}

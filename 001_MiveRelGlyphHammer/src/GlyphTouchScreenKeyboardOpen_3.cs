/*
 * Opens the OS touch-screen keyboard with the three-argument Open overload (text, type,
 * autocorrection) as one executed step. Execute refreshes each argument from its socket only if
 * active, calls Open, and stores the returned keyboard in retValue. The result plug reads retValue
 * through ResultGetData, so its value changes only when Execute runs.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(string), typeof(TouchScreenKeyboardType), typeof(bool) })]
  [GlyphSupportsSocket(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphNode("TouchScreenKeyboard/Open", functionSignature = "Open (text, keyboardType, autocorrection)")]
  public class GlyphTouchScreenKeyboardOpen_3 : GlyphOp
  {
    // Kept between runs and used as the fallback when textSocket is inactive.
    public String local_text;

    [GlyphDataSocket(typeof(String), true, "text", "local_text", false, true, false)]
    public GlyphDataSocket textSocket;

    public TouchScreenKeyboardType local_keyboardType;

    [GlyphDataSocket(typeof(TouchScreenKeyboardType), true, "keyboardType", "local_keyboardType", false, true, false)]
    public GlyphDataSocket keyboardTypeSocket;

    public Boolean local_autocorrection;

    [GlyphDataSocket(typeof(Boolean), true, "autocorrection", "local_autocorrection", false, true, false)]
    public GlyphDataSocket autocorrectionSocket;

    // Written solely by Execute from Open's return value.
    public TouchScreenKeyboard retValue;

    [GlyphDataPlug(typeof(TouchScreenKeyboard), "ResultGetData", true, "TouchScreenKeyboard", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // Example: a first run with only keyboardTypeSocket active passes the field defaults for
      // text and autocorrection along with the socket's type.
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

      this.retValue = TouchScreenKeyboard.Open(local_text, local_keyboardType, local_autocorrection);

      return base.Execute(addl);
    }

    // Returns the stored keyboard; before Execute this is the field's default.
    public object ResultGetData()
    {
      return this.retValue;
    }

    public override string GetTooltip()
    {
      return "TouchScreenKeyboard TouchScreenKeyboard.Open(String text, TouchScreenKeyboardType keyboardType, Bool autocorrection)\r\n\r\nOpens the native keyboard provided by OS on the screen.\r\n\r\ntextText to edit.\r\nkeyboardTypeType of keyboard (eg, any text, numbers only, etc).\r\nautocorrectionIs autocorrection applied?\r\nmultilineCan more than one line of text be entered?\r\nsecureIs the text masked (for passwords, etc)?\r\nalertIs the keyboard opened in alert mode?\r\ntextPlaceholderText to be used if no other text is present.\r\n";
    }
  }
}

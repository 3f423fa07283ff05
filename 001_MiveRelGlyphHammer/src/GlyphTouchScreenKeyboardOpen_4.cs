/*
 * Opens the OS touch-screen keyboard with the two-argument Open overload (text, type) as one
 * executed step. Execute updates each argument from its socket when active, otherwise reusing the
 * stored local value. It then calls Open and caches the keyboard, which ResultGetData hands to the
 * result plug until the next run.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(string), typeof(TouchScreenKeyboardType) })]
  [GlyphSupportsSocket(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphNode("TouchScreenKeyboard/Open", functionSignature = "Open (text, keyboardType)")]
  public class GlyphTouchScreenKeyboardOpen_4 : GlyphOp
  {
    public String local_text;

    [GlyphDataSocket(typeof(String), true, "text", "local_text", false, true, false)]
    public GlyphDataSocket textSocket;

    public TouchScreenKeyboardType local_keyboardType;

    [GlyphDataSocket(typeof(TouchScreenKeyboardType), true, "keyboardType", "local_keyboardType", false, true, false)]
    public GlyphDataSocket keyboardTypeSocket;

    // Holds the keyboard from the latest Open call; only Execute assigns it.
    public TouchScreenKeyboard retValue;

    [GlyphDataPlug(typeof(TouchScreenKeyboard), "ResultGetData", true, "TouchScreenKeyboard", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // An inactive text socket leaves local_text unchanged, so the last text supplied is passed
      // again.
      if (textSocket.isItemActive)
      {
        local_text = textSocket.GetData<String>();
      }

      if (keyboardTypeSocket.isItemActive)
      {
        local_keyboardType = keyboardTypeSocket.GetData<TouchScreenKeyboardType>();
      }

      this.retValue = TouchScreenKeyboard.Open(local_text, local_keyboardType);

      return base.Execute(addl);
    }

    // Returns the cached keyboard without re-opening it.
    public object ResultGetData()
    {
      return this.retValue;
    }

    public override string GetTooltip()
    {
      return "TouchScreenKeyboard TouchScreenKeyboard.Open(String text, TouchScreenKeyboardType keyboardType)\r\n\r\nOpens the native keyboard provided by OS on the screen.\r\n\r\ntextText to edit.\r\nkeyboardTypeType of keyboard (eg, any text, numbers only, etc).\r\nautocorrectionIs autocorrection applied?\r\nmultilineCan more than one line of text be entered?\r\nsecureIs the text masked (for passwords, etc)?\r\nalertIs the keyboard opened in alert mode?\r\ntextPlaceholderText to be used if no other text is present.\r\n";
    }
  }
}

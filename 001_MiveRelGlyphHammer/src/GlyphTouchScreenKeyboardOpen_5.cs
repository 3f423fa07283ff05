/*
 * Opens the OS touch-screen keyboard with the single-argument Open overload as one executed step.
 * Execute takes text from its socket when active, or else reuses local_text from an earlier run.
 * It calls Open and keeps the keyboard in retValue, which ResultGetData returns to the result
 * plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(string) })]
  [GlyphSupportsSocket(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphNode("TouchScreenKeyboard/Open", functionSignature = "Open (text)")]
  public class GlyphTouchScreenKeyboardOpen_5 : GlyphOp
  {
    public String local_text;

    [GlyphDataSocket(typeof(String), true, "text", "local_text", false, true, false)]
    public GlyphDataSocket textSocket;

    // Replaced on each Execute; it holds the field's default until the first run.
    public TouchScreenKeyboard retValue;

    [GlyphDataPlug(typeof(TouchScreenKeyboard), "ResultGetData", true, "TouchScreenKeyboard", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if (textSocket.isItemActive)
      {
        local_text = textSocket.GetData<String>();
      }

      // Runs on every Execute, even when text is unchanged, replacing retValue each time.
      this.retValue = TouchScreenKeyboard.Open(local_text);

      return base.Execute(addl);
    }

    public object ResultGetData()
    {
      return this.retValue;
    }

    public override string GetTooltip()
    {
      return "TouchScreenKeyboard TouchScreenKeyboard.Open(String text)\r\n\r\nOpens the native keyboard provided by OS on the screen.\r\n\r\ntextText to edit.\r\nkeyboardTypeType of keyboard (eg, any text, numbers only, etc).\r\nautocorrectionIs autocorrection applied?\r\nmultilineCan more than one line of text be entered?\r\nsecureIs the text masked (for passwords, etc)?\r\nalertIs the keyboard opened in alert mode?\r\ntextPlaceholderText to be used if no other text is present.\r\n";
    }
  }
}

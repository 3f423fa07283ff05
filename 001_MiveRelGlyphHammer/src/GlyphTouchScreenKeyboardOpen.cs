/*
 * Opens the OS touch-screen keyboard with all six options as one executed graph step and publishes
 * the resulting keyboard on a data plug. Execute refreshes each option from its socket when that
 * socket is active and keeps the previously stored local value otherwise. It then calls
 * TouchScreenKeyboard.Open once and stores the result in retValue. ResultGetData only returns that
 * stored object, so downstream nodes see a keyboard only after Execute has run; an earlier read
 * yields the field's default.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(string), typeof(TouchScreenKeyboardType), typeof(bool), typeof(bool), typeof(bool), typeof(bool) })]
  [GlyphSupportsSocket(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphNode("TouchScreenKeyboard/Open", functionSignature = "Open (text, keyboardType, autocorrection, multiline, secure, alert)")]
  public class GlyphTouchScreenKeyboardOpen : GlyphOp
  {
    // Each local_ field is the fallback named in its socket attribute and is also the value passed
    // to Open; it persists between runs.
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

    public Boolean local_alert;

    [GlyphDataSocket(typeof(Boolean), true, "alert", "local_alert", false, true, false)]
    public GlyphDataSocket alertSocket;

    // Written only by Execute, and replaced by the return of every Open call, so the plug reports
    // the keyboard from the latest run.
    public TouchScreenKeyboard retValue;

    [GlyphDataPlug(typeof(TouchScreenKeyboard), "ResultGetData", true, "TouchScreenKeyboard", false, false)]
    public GlyphDataPlug result;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // Sockets are read independently; e.g. with only secureSocket active and giving true, the
      // other five arguments keep their last values while secure becomes true.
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

      if (alertSocket.isItemActive)
      {
        local_alert = alertSocket.GetData<Boolean>();
      }

      this.retValue = TouchScreenKeyboard.Open(local_text, local_keyboardType, local_autocorrection, local_multiline, local_secure, local_alert);

      return base.Execute(addl);
    }

    // Reads no sockets and calls nothing, so repeated queries return the same object until Execute
    // runs again.
    public object ResultGetData()
    {
      return this.retValue;
    }

    public override string GetTooltip()
    {
      return "TouchScreenKeyboard TouchScreenKeyboard.Open(String text, TouchScreenKeyboardType keyboardType, Bool autocorrection, Bool multiline, Bool secure, Bool alert)\r\n\r\nOpens the native keyboard provided by OS on the screen.\r\n\r\ntextText to edit.\r\nkeyboardTypeType of keyboard (eg, any text, numbers only, etc).\r\nautocorrectionIs autocorrection applied?\r\nmultilineCan more than one line of text be entered?\r\nsecureIs the text masked (for passwords, etc)?\r\nalertIs the keyboard opened in alert mode?\r\ntextPlaceholderText to be used if no other text is present.\r\n";
    }
  }
}

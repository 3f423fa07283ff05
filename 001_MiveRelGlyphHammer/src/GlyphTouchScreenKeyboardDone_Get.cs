/*
 * Reads the done flag of a TouchScreenKeyboard each time the done plug is queried. done_GetData
 * demands an active keyboard socket and throws GlyphInvalidDataException otherwise. It then caches
 * the keyboard in _refTarget and returns the flag as a boxed object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNode("TouchScreenKeyboard/Done",  functionSignature = "Done_Get")]
  public class GlyphTouchScreenKeyboardDone_Get : GlyphNoOp
  {
    public TouchScreenKeyboard _refTarget;

    [GlyphDataSocket(typeof(TouchScreenKeyboard), true, "TouchScreenKeyboard", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(bool), "done_GetData", true, "done", false, false)]
    public GlyphDataPlug donePlug;

    public object done_GetData()
    {
      if (!_refTargetSocket.isItemActive)
      {
        throw new GlyphInvalidDataException(_refTargetSocket);
      }

      // _refTarget is refreshed on every successful query, so it holds the keyboard from the most
      // recent read.
      _refTarget = _refTargetSocket.GetData<TouchScreenKeyboard>();

      return _refTarget.done;
    }

    public override string GetTooltip()
    {
      return "done\r\n\r\nSpecifies if input process was finished. (Read Only)\r\n\r\n";
    }
  }
}

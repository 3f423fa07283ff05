/*
 * Reads the active flag of a TouchScreenKeyboard only when the active plug is queried.
 * active_GetData pulls the keyboard from the required socket, caches it in _refTarget and returns
 * its active value boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(TouchScreenKeyboard) })]
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNode("TouchScreenKeyboard/Active",  functionSignature = "Active_Get")]
  public class GlyphTouchScreenKeyboardActive_Get : GlyphNoOp
  {
    public TouchScreenKeyboard _refTarget;

    [GlyphDataSocket(typeof(TouchScreenKeyboard), true, "TouchScreenKeyboard", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;

    [GlyphDataPlug(typeof(bool), "active_GetData", true, "active", false, false)]
    public GlyphDataPlug activePlug;

    public object active_GetData()
    {
      // An inactive keyboard socket raises GlyphInvalidDataException instead of returning a
      // default flag.
      if (!_refTargetSocket.isItemActive)
      {
        throw new GlyphInvalidDataException(_refTargetSocket);
      }

      _refTarget = _refTargetSocket.GetData<TouchScreenKeyboard>();

      return _refTarget.active;
    }

    public override string GetTooltip()
    {
      return "active\r\n\r\nIs the keyboard visible or sliding into the position on the screen?\r\n\r\n";
    }
  }
}

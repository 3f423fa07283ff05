/*
 * Returns the static TouchScreenKeyboard.hideInput setting through a bool data plug, read fresh on
 * every query; it has no input sockets and so raises no invalid-data error.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNode("TouchScreenKeyboard/HideInput",  functionSignature = "HideInput_Get")]
  public class GlyphTouchScreenKeyboardHideInput_Get : GlyphNoOp
  {

    [GlyphDataPlug(typeof(bool), "hideInput_GetData", true, "hideInput", false, false)]
    public GlyphDataPlug hideInputPlug;

    public object hideInput_GetData()
    {
      return TouchScreenKeyboard.hideInput;
    }

    public override string GetTooltip()
    {
      return "hideInput\r\n\r\nWill text input field above the keyboard be hidden when the keyboard is on screen?\r\n\r\n";
    }
  }
}

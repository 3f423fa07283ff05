/*
 * Sets the static TouchScreenKeyboard.hideInput setting as an executed graph step; no keyboard
 * instance is involved, so nothing here can throw for missing input.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsPlug(new Type[] { typeof(bool) })]
  [GlyphNode("TouchScreenKeyboard/HideInput", functionSignature = "HideInput_Set")]
  public class GlyphTouchScreenKeyboardHideInput : GlyphOp
  {
    public bool local_hideInput;

    [GlyphDataSocket(typeof(bool), true, "hideInput", "local_hideInput", false, true, false)]
    public GlyphDataSocket hideInputSocket;

    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // With the socket inactive, the value from the previous run is reused; e.g. true on one run
      // and nothing connected on the next leaves hideInput set to true.
      if (hideInputSocket.isItemActive)
      {
        local_hideInput = hideInputSocket.GetData<bool>();
      }

      TouchScreenKeyboard.hideInput = local_hideInput;

      return base.Execute(addl);
    }

    public override string GetTooltip()
    {
      return "hideInput\r\n\r\nWill text input field above the keyboard be hidden when the keyboard is on screen?\r\n\r\n";
    }
  }
}

/*
 * Answers whether the touch-screen keyboard is supported by returning the static
 * TouchScreenKeyboard.isSupported through a bool plug; with no inputs, each query reads the
 * current value directly.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsSocket(new Type[] { typeof(bool) })]
  [GlyphNode("TouchScreenKeyboard/IsSupported",  functionSignature = "IsSupported_Get")]
  public class GlyphTouchScreenKeyboardIsSupported_Get : GlyphNoOp
  {

    [GlyphDataPlug(typeof(bool), "isSupported_GetData", true, "isSupported", false, false)]
    public GlyphDataPlug isSupportedPlug;

    public object isSupported_GetData()
    {
      return TouchScreenKeyboard.isSupported;
    }

    public override string GetTooltip()
    {
      return "isSupported\r\n\r\nIs touch screen keyboard supported.\r\n\r\n";
    }
  }
}

/*
 * Exposes the static TouchScreenKeyboard.area rectangle through a data plug; it needs no keyboard
 * input, so area_GetData reads the current value each time the plug is queried.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphSupportsSocket(new Type[] { typeof(Rect) })]
  [GlyphNode("TouchScreenKeyboard/Area",  functionSignature = "Area_Get")]
  public class GlyphTouchScreenKeyboardArea_Get : GlyphNoOp
  {

    [GlyphDataPlug(typeof(Rect), "area_GetData", true, "area", false, false)]
    public GlyphDataPlug areaPlug;

    public object area_GetData()
    {
      return TouchScreenKeyboard.area;
    }

    public override string GetTooltip()
    {
      return "area\r\n\r\nReturns portion of the screen which is covered by the keyboard.\r\n\r\n";
    }
  }
}

/*
 * Supplies a constant all-zero Rect through the zero plug. The node has no input socket to check,
 * so zero_GetData simply returns a freshly boxed Rect.zero each time it is called.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/Zero",
    100,
    100,
    0,
    8,
    0,
    20,
    0,
    false,
    false,
    false,
    true,
    null,
    functionSignature = "Zero_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( Rect )
  )]
  public class GlyphRectZero_Get : GlyphNoOp
  {
    [GlyphDataPlug( 
      typeof( Rect ), 
      "zero_GetData", 
      true, 
      "zero"
    )]
    public GlyphDataPlug zeroPlug;
    public object zero_GetData()
    {
      return Rect.zero;
    }
    public override string GetTooltip()
    {
      return "zero\r\n\r\nShorthand for writing new Rect(0,0,0,0).\r\n\r\n";
    }
  }
}

/*
 * Reports the centre point of an incoming RectInt. center_GetData computes the value each time it
 * is called for centerPlug. It requires the priority RectInt socket to be active and throws
 * GlyphInvalidDataException otherwise.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Center",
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
    functionSignature = "Center_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( Vector2 )
  )][GlyphSupportsPlug( 
    typeof( RectInt )
  )]
  public class GlyphRectIntCenter_Get : GlyphNoOp
  {
    public RectInt _refTarget = default( RectInt );
    [GlyphDataSocket( 
      typeof( RectInt ), 
      true, 
      "RectInt", 
      null,
      false,
      true,
      false,
      hasPriority = true
    )]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug( 
      typeof( Vector2 ), 
      "center_GetData", 
      true, 
      "center"
    )]
    public GlyphDataPlug centerPlug;
    public object center_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      // center is a float Vector2, so odd sizes land on half cells: x 1 with width 3 gives a
      // centre x of 2.5.
      return _refTarget.center;
    }
    public override string GetTooltip()
    {
      return "center\r\n\r\nCenter coordinate of the rectangle.\r\n\r\n";
    }
  }
}

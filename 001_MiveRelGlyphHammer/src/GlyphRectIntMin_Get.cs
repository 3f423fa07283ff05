/*
 * Reads the lower corner of an incoming RectInt for the min plug. min_GetData runs on each
 * request. It throws GlyphInvalidDataException if the priority socket is inactive, and otherwise
 * returns the corner of a fresh copy of the rectangle.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Min",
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
    functionSignature = "Min_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( Vector2Int )
  )][GlyphSupportsPlug( 
    typeof( RectInt )
  )]
  public class GlyphRectIntMin_Get : GlyphNoOp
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
      typeof( Vector2Int ), 
      "min_GetData", 
      true, 
      "min"
    )]
    public GlyphDataPlug minPlug;
    public object min_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      // min takes the smaller edge on each axis, so a rect at x 5 with width -2 reports min x 3.
      return _refTarget.min;
    }
    public override string GetTooltip()
    {
      return "min\r\n\r\nLower left corner of the rectangle.\r\n\r\n";
    }
  }
}

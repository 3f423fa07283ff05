/*
 * Reads the position of an incoming RectInt for the position plug. position_GetData runs on each
 * request. It throws GlyphInvalidDataException if the priority socket is inactive, and otherwise
 * returns x and y of a fresh copy as a Vector2Int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Position",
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
    functionSignature = "Position_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( Vector2Int )
  )][GlyphSupportsPlug( 
    typeof( RectInt )
  )]
  public class GlyphRectIntPosition_Get : GlyphNoOp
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
      "position_GetData", 
      true, 
      "position"
    )]
    public GlyphDataPlug positionPlug;
    public object position_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      // position returns x and y as stored, whereas min takes the smaller edge. They differ only
      // for a negative size: x 5 with width -2 gives position x 5 but min x 3.
      return _refTarget.position;
    }
    public override string GetTooltip()
    {
      return "position\r\n\r\nReturns the position (x, y) of the RectInt.\r\n\r\n";
    }
  }
}

/*
 * Reads the upper corner of an incoming RectInt for the max plug. max_GetData runs on each
 * request. It throws GlyphInvalidDataException if the priority socket is inactive, and otherwise
 * returns the corner of a fresh copy of the rectangle.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Max",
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
    functionSignature = "Max_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( Vector2Int )
  )][GlyphSupportsPlug( 
    typeof( RectInt )
  )]
  public class GlyphRectIntMax_Get : GlyphNoOp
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
      "max_GetData", 
      true, 
      "max"
    )]
    public GlyphDataPlug maxPlug;
    public object max_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      // max is the larger of position and position plus size. For example, x 2 with width 4 gives
      // max x 6, a cell that Contains reports as outside.
      return _refTarget.max;
    }
    public override string GetTooltip()
    {
      return "max\r\n\r\nUpper right corner of the rectangle.\r\n\r\n";
    }
  }
}

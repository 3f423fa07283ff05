/*
 * Produces every grid cell covered by an incoming RectInt as a node output. There is no execution
 * step. Each time allPositionsWithin_GetData is called for the plug, it pulls the rectangle from
 * the priority socket, throwing GlyphInvalidDataException when that socket is inactive, and
 * returns Unity's position enumerator for it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/AllPositionsWithin",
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
    functionSignature = "AllPositionsWithin_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( RectInt.PositionEnumerator )
  )][GlyphSupportsPlug( 
    typeof( RectInt )
  )]
  public class GlyphRectIntAllPositionsWithin_Get : GlyphNoOp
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
      typeof( RectInt.PositionEnumerator ), 
      "allPositionsWithin_GetData", 
      true, 
      "allPositionsWithin"
    )]
    public GlyphDataPlug allPositionsWithinPlug;
    /// <summary>
    /// Returns a boxed RectInt.PositionEnumerator that walks cells from min up to but not including
    /// max. A rect 2 wide and 3 high yields 6 positions, and a rect with zero width or height
    /// yields none.
    /// </summary>
    public object allPositionsWithin_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      return _refTarget.allPositionsWithin;
    }
    public override string GetTooltip()
    {
      return "allPositionsWithin\r\n\r\nA RectInt.PositionCollection that contains all positions within the RectInt.\r\n\r\n";
    }
  }
}

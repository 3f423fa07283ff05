/*
 * Reads the height of an incoming RectInt for the height plug. height_GetData runs each time the
 * plug's data is requested. It throws GlyphInvalidDataException when the priority socket is
 * inactive, and otherwise returns the height of a fresh copy, boxed as an int.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Height",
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
    functionSignature = "Height_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( int )
  )][GlyphSupportsPlug( 
    typeof( RectInt )
  )]
  public class GlyphRectIntHeight_Get : GlyphNoOp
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
      typeof( int ), 
      "height_GetData", 
      true, 
      "height"
    )]
    public GlyphDataPlug heightPlug;
    public object height_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      // Height is a stored int, so a rect whose max lies below its y reports a negative value.
      return _refTarget.height;
    }
    public override string GetTooltip()
    {
      return "height\r\n\r\nHeight of the rectangle.\r\n\r\n";
    }
  }
}

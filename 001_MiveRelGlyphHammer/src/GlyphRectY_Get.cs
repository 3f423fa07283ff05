/*
 * Reads the y coordinate of an incoming Rect for the y plug. y_GetData runs on each request. It
 * throws GlyphInvalidDataException if the priority socket is inactive, and otherwise returns y
 * from a fresh copy, boxed as a float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/Y",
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
    functionSignature = "Y_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( float )
  )][GlyphSupportsPlug( 
    typeof( Rect )
  )]
  public class GlyphRectY_Get : GlyphNoOp
  {
    public Rect _refTarget = default( Rect );
    [GlyphDataSocket( 
      typeof( Rect ), 
      true, 
      "Rect", 
      null,
      false,
      true,
      false,
      hasPriority = true
    )]
    public GlyphDataSocket _refTargetSocket;
    [GlyphDataPlug( 
      typeof( float ), 
      "y_GetData", 
      true, 
      "y"
    )]
    public GlyphDataPlug yPlug;
    public object y_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      // y is the stored coordinate and is not reordered against a negative height.
      return _refTarget.y;
    }
    public override string GetTooltip()
    {
      return "y\r\n\r\nThe Y coordinate of the rectangle.\r\n\r\n";
    }
  }
}

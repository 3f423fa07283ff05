/*
 * Reads the x coordinate of an incoming Rect for the x plug. x_GetData runs on each request. It
 * throws GlyphInvalidDataException if the priority socket is inactive, and otherwise returns x
 * from a fresh copy, boxed as a float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/X",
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
    functionSignature = "X_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( float )
  )][GlyphSupportsPlug( 
    typeof( Rect )
  )]
  public class GlyphRectX_Get : GlyphNoOp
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
      "x_GetData", 
      true, 
      "x"
    )]
    public GlyphDataPlug xPlug;
    public object x_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      // x is the stored coordinate and is not reordered against a negative width.
      return _refTarget.x;
    }
    public override string GetTooltip()
    {
      return "x\r\n\r\nThe X coordinate of the rectangle.\r\n\r\n";
    }
  }
}

/*
 * Reads the bottom edge of an incoming Rect for the yMin plug. yMin_GetData runs on each request.
 * It throws GlyphInvalidDataException if the priority socket is inactive, and otherwise returns
 * yMin from a fresh copy, boxed as a float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/YMin",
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
    functionSignature = "YMin_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( float )
  )][GlyphSupportsPlug( 
    typeof( Rect )
  )]
  public class GlyphRectYMin_Get : GlyphNoOp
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
      "yMin_GetData", 
      true, 
      "yMin"
    )]
    public GlyphDataPlug yMinPlug;
    public object yMin_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      // yMin is the smaller of y and y plus height, so y 5 with height -2 reports 3, while the y
      // plug reports 5.
      return _refTarget.yMin;
    }
    public override string GetTooltip()
    {
      return "yMin\r\n\r\nThe minimum Y coordinate of the rectangle.\r\n\r\n";
    }
  }
}

/*
 * Reads the top edge of an incoming Rect for the yMax plug. yMax_GetData runs on each request. It
 * throws GlyphInvalidDataException if the priority socket is inactive, and otherwise returns yMax
 * from a fresh copy, boxed as a float.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/YMax",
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
    functionSignature = "YMax_Get"
  )]
  [GlyphSupportsSocket( 
    typeof( float )
  )][GlyphSupportsPlug( 
    typeof( Rect )
  )]
  public class GlyphRectYMax_Get : GlyphNoOp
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
      "yMax_GetData", 
      true, 
      "yMax"
    )]
    public GlyphDataPlug yMaxPlug;
    public object yMax_GetData()
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      // yMax is the larger of y and y plus height. So y 2 with height 3 gives 5, and y 5 with
      // height -2 also gives 5.
      return _refTarget.yMax;
    }
    public override string GetTooltip()
    {
      return "yMax\r\n\r\nThe maximum Y coordinate of the rectangle.\r\n\r\n";
    }
  }
}

/*
 * Clamps an incoming RectInt into a bounds rectangle as an execution step. Execute copies the
 * target into _refTarget and refreshes the bounds when that socket is active. It then clamps the
 * copy and passes control to the base class. The result plug serves the clamped copy afterwards.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/ClampToBounds",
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
    functionSignature = "ClampToBounds (bounds)"
  )]
  [GlyphSupportsPlug( 
    typeof( RectInt ), 
    typeof( RectInt )
  )]
  public class GlyphRectIntClampToBounds : GlyphOp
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
    /// <summary>
    /// Returns a boxed copy of _refTarget. That is the default rect until Execute has run, and the
    /// clamped rect after it.
    /// </summary>
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
    public GlyphDataPlug result;
    /// <summary>
    /// Keeps its value between runs, so an inactive bounds socket clamps against the previous
    /// bounds or, on the first run, the zero RectInt. For example, target (3,3,5,5) then becomes
    /// position (0,0) with size 0.
    /// </summary>
    public RectInt local_bounds = default( RectInt );
    [GlyphDataSocket( 
      typeof( RectInt ), 
      true, 
      "bounds", 
      null,
      false
    )]
    public GlyphDataSocket boundsSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      if ( boundsSocket.isItemActive )
      {
        local_bounds = (RectInt)boundsSocket.GetData<RectInt>();
      }
      // ClampToBounds changes _refTarget in place and returns nothing, so the result plug hands on
      // this field.
      _refTarget.ClampToBounds(local_bounds);
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "Void RectInt.ClampToBounds(RectInt bounds)\r\n\r\nClamps the position and size of the RectInt to the given bounds.\r\n\r\nboundsBounds to clamp the RectInt.\r\n";
    }
  }
}

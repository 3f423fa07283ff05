/*
 * Moves an incoming RectInt to a new position as an execution step. Execute copies the rectangle
 * into _refTarget and takes a new position when its socket is active. It assigns that position and
 * continues through the base class. The result plug returns the moved copy.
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
    functionSignature = "Position_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( RectInt ), 
    typeof( Vector2Int )
  )]
  public class GlyphRectIntPosition : GlyphOp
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
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(RectInt), "ResultGetData", true, "RectInt")]
    public GlyphDataPlug result;
    /// <summary>
    /// Held across runs: an inactive position socket reuses the last position, or (0,0) on the
    /// first run.
    /// </summary>
    public Vector2Int local_position = default( Vector2Int );
    [GlyphDataSocket( 
      typeof( Vector2Int ), 
      true, 
      "position", 
      null,
      false
    )]
    public GlyphDataSocket positionSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      if ( positionSocket.isItemActive )
      {
        local_position = (Vector2Int)positionSocket.GetData<Vector2Int>();
      }
      // Size is kept, so the whole rect shifts: a width of 4 moved to (5,1) ends with max x 9.
      _refTarget.position = local_position;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "position\r\n\r\nReturns the position (x, y) of the RectInt.\r\n\r\n";
    }
  }
}

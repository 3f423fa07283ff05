/*
 * Moves the upper corner of an incoming RectInt as an execution step. Execute copies the rectangle
 * into _refTarget and takes a new max when its socket is active. It assigns that max and continues
 * through the base class. The result plug returns the edited copy.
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
    functionSignature = "Max_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( RectInt ), 
    typeof( Vector2Int )
  )]
  public class GlyphRectIntMax : GlyphOp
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
    /// Held across runs: an inactive max socket reuses the last corner, or (0,0) on the first run.
    /// </summary>
    public Vector2Int local_max = default( Vector2Int );
    [GlyphDataSocket( 
      typeof( Vector2Int ), 
      true, 
      "max", 
      null,
      false
    )]
    public GlyphDataSocket maxSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      if ( maxSocket.isItemActive )
      {
        local_max = (Vector2Int)maxSocket.GetData<Vector2Int>();
      }
      // Setting max keeps the position and recomputes the size: position (2,3) with max (10,10)
      // gives width 8 and height 7.
      _refTarget.max = local_max;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "max\r\n\r\nUpper right corner of the rectangle.\r\n\r\n";
    }
  }
}

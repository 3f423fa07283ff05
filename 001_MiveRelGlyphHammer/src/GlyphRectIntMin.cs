/*
 * Moves the lower corner of an incoming RectInt as an execution step. Execute copies the rectangle
 * into _refTarget and takes a new min when its socket is active. It assigns that min and continues
 * through the base class. The result plug returns the edited copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Min",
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
    functionSignature = "Min_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( RectInt ), 
    typeof( Vector2Int )
  )]
  public class GlyphRectIntMin : GlyphOp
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
    /// Held across runs: an inactive min socket reuses the last corner, or (0,0) on the first run.
    /// </summary>
    public Vector2Int local_min = default( Vector2Int );
    [GlyphDataSocket( 
      typeof( Vector2Int ), 
      true, 
      "min", 
      null,
      false
    )]
    public GlyphDataSocket minSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      if ( minSocket.isItemActive )
      {
        local_min = (Vector2Int)minSocket.GetData<Vector2Int>();
      }
      // Setting min keeps max fixed and resizes. For example, x 2 with width 4 (max x 6), set to
      // min x 0, gives width 6.
      _refTarget.min = local_min;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "min\r\n\r\nLower left corner of the rectangle.\r\n\r\n";
    }
  }
}

/*
 * Rebuilds an incoming RectInt from two corners as an execution step. Execute copies the rectangle
 * into _refTarget and refreshes each corner whose socket is active. It applies both corners
 * through SetMinMax and continues through the base class. The result plug returns the rebuilt
 * copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/SetMinMax",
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
    functionSignature = "SetMinMax (minPosition, maxPosition)"
  )]
  [GlyphSupportsPlug( 
    typeof( RectInt ), 
    typeof( Vector2Int ), 
    typeof( Vector2Int )
  )]
  public class GlyphRectIntSetMinMax : GlyphOp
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
    /// This corner and local_maxPosition persist between runs, so an inactive socket reuses the
    /// last corner read, or (0,0) on the first run.
    /// </summary>
    public Vector2Int local_minPosition = default( Vector2Int );
    [GlyphDataSocket( 
      typeof( Vector2Int ), 
      true, 
      "minPosition", 
      null,
      false
    )]
    public GlyphDataSocket minPositionSocket;
    public Vector2Int local_maxPosition = default( Vector2Int );
    [GlyphDataSocket( 
      typeof( Vector2Int ), 
      true, 
      "maxPosition", 
      null,
      false
    )]
    public GlyphDataSocket maxPositionSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      if ( minPositionSocket.isItemActive )
      {
        local_minPosition = (Vector2Int)minPositionSocket.GetData<Vector2Int>();
      }
      if ( maxPositionSocket.isItemActive )
      {
        local_maxPosition = (Vector2Int)maxPositionSocket.GetData<Vector2Int>();
      }
      // Position becomes minPosition, and size becomes maxPosition minus minPosition: min (1,1)
      // with max (4,5) gives width 3 and height 4. Corners passed the other way round give a
      // negative size, since they are not swapped here.
      _refTarget.SetMinMax(local_minPosition, local_maxPosition);
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "Void RectInt.SetMinMax(Vector2Int minPosition, Vector2Int maxPosition)\r\n\r\nSets the bounds to the min and max value of the rect.\r\n\r\nminPosition\r\nmaxPosition\r\n";
    }
  }
}

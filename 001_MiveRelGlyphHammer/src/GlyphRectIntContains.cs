/*
 * Tests whether a grid position lies inside an incoming RectInt as an execution step. Execute
 * reads the rectangle, refreshes the position when its socket is active, stores the answer in
 * retValue and passes control to the base class. ResultGetData then serves that stored answer to
 * the Boolean plug until the next run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Contains",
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
    functionSignature = "Contains (position)"
  )]
  [GlyphSupportsSocket( 
    typeof( bool )
  )][GlyphSupportsPlug( 
    typeof( RectInt ), 
    typeof( Vector2Int )
  )]
  public class GlyphRectIntContains : GlyphOp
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
    /// Kept between runs: an inactive position socket tests the last position read, or (0,0) on the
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
    /// <summary>
    /// Stays false until Execute has run once.
    /// </summary>
    public bool retValue = default( bool );
    [GlyphDataPlug( 
      typeof( bool ), 
      "ResultGetData", 
      true, 
      "Boolean"
    )]
    public GlyphDataPlug result;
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
      // Min edges count as inside and max edges do not. For a rect at x 0 with width 4, position x
      // 3 gives true and x 4 gives false.
      retValue = _refTarget.Contains(local_position);
      return base.Execute( addl );
    }
    ///<summary>
    ///returns result
    ///</summary>
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Bool RectInt.Contains(Vector2Int position)\r\n\r\nReturns true if the given position is within the RectInt.\r\n\r\npositionPosition to check.\r\ninclusiveWhether the max limits are included in the check.\r\nWhether the position is within the RectInt.\r\n";
    }
  }
}

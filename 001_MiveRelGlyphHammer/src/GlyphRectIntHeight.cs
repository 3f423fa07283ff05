/*
 * Sets the height of an incoming RectInt as an execution step. Execute copies the rectangle into
 * _refTarget and takes a new height when its socket is active. It writes that height into the copy
 * and continues through the base class. The result plug returns the changed copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "RectInt/Height",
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
    functionSignature = "Height_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( RectInt ), 
    typeof( int )
  )]
  public class GlyphRectIntHeight : GlyphOp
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
    /// Persists across runs, so an inactive height socket applies the last height read, or 0 on the
    /// first run.
    /// </summary>
    public int local_height = default( int );
    [GlyphDataSocket( 
      typeof( int ), 
      true, 
      "height", 
      "local_height" 
    )]
    public GlyphDataSocket heightSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (RectInt)_refTargetSocket.GetData<RectInt>();
      if ( heightSocket.isItemActive )
      {
        local_height = (int)heightSocket.GetData<int>();
      }
      // Only height changes, so y stays put and yMax moves: y 2 with height 3 set to 5 gives yMax
      // 7.
      _refTarget.height = local_height;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "height\r\n\r\nHeight of the rectangle.\r\n\r\n";
    }
  }
}

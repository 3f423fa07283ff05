/*
 * Sets the x coordinate of an incoming Rect as an execution step. Execute copies the rect into
 * _refTarget and takes a new x when its socket is active. It writes that x and continues through
 * the base class. The result plug returns the changed copy.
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
    functionSignature = "X_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( Rect ), 
    typeof( float )
  )]
  public class GlyphRectX : GlyphOp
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
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Rect), "ResultGetData", true, "Rect")]
    public GlyphDataPlug result;
    /// <summary>
    /// Persists across runs: an inactive x socket applies the last value read, or 0 on the first
    /// run.
    /// </summary>
    public float local_x = default( float );
    [GlyphDataSocket( 
      typeof( float ), 
      true, 
      "x", 
      "local_x" 
    )]
    public GlyphDataSocket xSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      if ( xSocket.isItemActive )
      {
        local_x = (float)xSocket.GetData<float>();
      }
      // Setting x moves the rect without resizing it: x 1 with width 3, set to 4, gives xMax 7.
      _refTarget.x = local_x;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "x\r\n\r\nThe X coordinate of the rectangle.\r\n\r\n";
    }
  }
}

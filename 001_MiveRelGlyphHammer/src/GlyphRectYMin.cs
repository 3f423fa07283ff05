/*
 * Sets the bottom edge of an incoming Rect as an execution step. Execute copies the rect into
 * _refTarget and takes a new yMin when its socket is active. It writes that edge and continues
 * through the base class. The result plug returns the changed copy.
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
    functionSignature = "YMin_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( Rect ), 
    typeof( float )
  )]
  public class GlyphRectYMin : GlyphOp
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
    /// Persists across runs: an inactive yMin socket applies the last value read, or 0 on the first
    /// run.
    /// </summary>
    public float local_yMin = default( float );
    [GlyphDataSocket( 
      typeof( float ), 
      true, 
      "yMin", 
      "local_yMin" 
    )]
    public GlyphDataSocket yMinSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      if ( yMinSocket.isItemActive )
      {
        local_yMin = (float)yMinSocket.GetData<float>();
      }
      // Setting yMin keeps yMax and changes the height: y 2 with height 3 (yMax 5), set to yMin 1,
      // gives height 4.
      _refTarget.yMin = local_yMin;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "yMin\r\n\r\nThe minimum Y coordinate of the rectangle.\r\n\r\n";
    }
  }
}

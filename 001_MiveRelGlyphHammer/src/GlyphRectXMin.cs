/*
 * Sets the left edge of an incoming Rect as an execution step. Execute copies the rect into
 * _refTarget and takes a new xMin when its socket is active. It writes that edge and continues
 * through the base class. The result plug returns the changed copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/XMin",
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
    functionSignature = "XMin_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( Rect ), 
    typeof( float )
  )]
  public class GlyphRectXMin : GlyphOp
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
    /// Persists across runs: an inactive xMin socket applies the last value read, or 0 on the first
    /// run.
    /// </summary>
    public float local_xMin = default( float );
    [GlyphDataSocket( 
      typeof( float ), 
      true, 
      "xMin", 
      "local_xMin" 
    )]
    public GlyphDataSocket xMinSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      if ( xMinSocket.isItemActive )
      {
        local_xMin = (float)xMinSocket.GetData<float>();
      }
      // Unlike setting x, this keeps xMax and changes the width: x 1 with width 3 (xMax 4), set to
      // xMin 0, gives width 4.
      _refTarget.xMin = local_xMin;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "xMin\r\n\r\nThe minimum X coordinate of the rectangle.\r\n\r\n";
    }
  }
}

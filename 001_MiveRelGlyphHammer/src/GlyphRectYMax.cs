/*
 * Sets the top edge of an incoming Rect as an execution step. Execute copies the rect into
 * _refTarget and takes a new yMax when its socket is active. It writes that edge and continues
 * through the base class. The result plug returns the changed copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/YMax",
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
    functionSignature = "YMax_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( Rect ), 
    typeof( float )
  )]
  public class GlyphRectYMax : GlyphOp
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
    /// Persists across runs: an inactive yMax socket applies the last value read, or 0 on the first
    /// run.
    /// </summary>
    public float local_yMax = default( float );
    [GlyphDataSocket( 
      typeof( float ), 
      true, 
      "yMax", 
      "local_yMax" 
    )]
    public GlyphDataSocket yMaxSocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      if ( yMaxSocket.isItemActive )
      {
        local_yMax = (float)yMaxSocket.GetData<float>();
      }
      // Setting yMax keeps yMin and changes the height: y 2 with height 3, set to yMax 10, gives
      // height 8.
      _refTarget.yMax = local_yMax;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "yMax\r\n\r\nThe maximum Y coordinate of the rectangle.\r\n\r\n";
    }
  }
}

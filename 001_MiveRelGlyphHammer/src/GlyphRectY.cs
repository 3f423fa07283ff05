/*
 * Sets the y coordinate of an incoming Rect as an execution step. Execute copies the rect into
 * _refTarget and takes a new y when its socket is active. It writes that y and continues through
 * the base class. The result plug returns the changed copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
  [GlyphNode( 
    "Rect/Y",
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
    functionSignature = "Y_Set"
  )]
  [GlyphSupportsPlug( 
    typeof( Rect ), 
    typeof( float )
  )]
  public class GlyphRectY : GlyphOp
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
    /// Persists across runs: an inactive y socket applies the last value read, or 0 on the first
    /// run.
    /// </summary>
    public float local_y = default( float );
    [GlyphDataSocket( 
      typeof( float ), 
      true, 
      "y", 
      "local_y" 
    )]
    public GlyphDataSocket ySocket;
    public override GlyphExecutionPlug[] Execute ( object addl = null )
    {
      if ( !_refTargetSocket.isItemActive )
      {
        throw new GlyphInvalidDataException( _refTargetSocket );
      }
      _refTarget = (Rect)_refTargetSocket.GetData<Rect>();
      if ( ySocket.isItemActive )
      {
        local_y = (float)ySocket.GetData<float>();
      }
      // Setting y moves the rect without resizing it: y 2 with height 3, set to 6, gives yMax 9.
      _refTarget.y = local_y;
      return base.Execute( addl );
    }
    public override string GetTooltip()
    {
      return "y\r\n\r\nThe Y coordinate of the rectangle.\r\n\r\n";
    }
  }
}

/*
 * Returns a unit-length copy of an incoming Vector2 through a data plug, reading the socket again
 * on each plug read. An inactive socket throws GlyphInvalidDataException rather than reusing the
 * stored value.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Normalized", functionSignature = "Normalized_Get")]
public class GlyphVector2Normalized_Get : GlyphNoOp
{
    
    public Vector2 _refTarget;
    [GlyphDataSocket(typeof(Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    
    [GlyphDataPlug(typeof(Vector2), "normalized_GetData", true, "normalized")]
    public GlyphDataPlug normalizedPlug;
    
    public object normalized_GetData()
    {
      if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
      _refTarget = _refTargetSocket.GetData<Vector2>();
      // (3,4) gives (0.6,0.8). A zero or near-zero vector gives (0,0), and _refTarget itself is
      // not changed.
      return _refTarget.normalized;
      
    }
    public override string GetTooltip()
    {
      return "normalized\r\n\r\nReturns this vector with a magnitude of 1 (Read Only).\r\n\r\n";
      
    }   
}    
}

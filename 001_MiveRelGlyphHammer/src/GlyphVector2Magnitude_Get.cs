/*
 * Reports the length of an incoming Vector2 through a data plug. The socket is read again on every
 * plug read, with no Execute step, and an inactive socket throws.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(float)})]
[GlyphNode("Vector2/Magnitude", functionSignature = "Magnitude_Get")]
public class GlyphVector2Magnitude_Get : GlyphNoOp
{
    
    public Vector2 _refTarget;
    [GlyphDataSocket(typeof(Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    
    [GlyphDataPlug(typeof(float), "magnitude_GetData", true, "magnitude")]
    public GlyphDataPlug magnitudePlug;
    
    public object magnitude_GetData()
    {
      // Unlike the operation nodes, there is no fallback to a stored value; an inactive socket
      // throws instead of reusing _refTarget.
      if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
      _refTarget = _refTargetSocket.GetData<Vector2>();
      // (3,4) gives 5, and (0,0) gives 0.
      return _refTarget.magnitude;
      
    }
    public override string GetTooltip()
    {
      return "magnitude\r\n\r\nReturns the length of this vector (Read Only).\r\n\r\n";
      
    }   
}    
}

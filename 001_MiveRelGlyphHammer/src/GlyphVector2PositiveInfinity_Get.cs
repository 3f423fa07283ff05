/*
 * Supplies Vector2.positiveInfinity, whose components are both float.PositiveInfinity, through a
 * data plug read on demand. Vector2.Min of it with any finite vector returns that finite vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/PositiveInfinity", functionSignature = "PositiveInfinity_Get")]
public class GlyphVector2PositiveInfinity_Get : GlyphNoOp
{
    
    
    [GlyphDataPlug(typeof(Vector2), "positiveInfinity_GetData", true, "positiveInfinity")]
    public GlyphDataPlug positiveInfinityPlug;
    
    public object positiveInfinity_GetData()
    {
      return Vector2.positiveInfinity;
      
    }
    public override string GetTooltip()
    {
      return "positiveInfinity\r\n\r\nShorthand for writing Vector2(float.PositiveInfinity, float.PositiveInfinity).\r\n\r\n";
      
    }   
}    
}

/*
 * Supplies Vector2.negativeInfinity, whose components are both float.NegativeInfinity, through a
 * data plug read on demand. Vector2.Max of it with any finite vector returns that finite vector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/NegativeInfinity", functionSignature = "NegativeInfinity_Get")]
public class GlyphVector2NegativeInfinity_Get : GlyphNoOp
{
    
    
    [GlyphDataPlug(typeof(Vector2), "negativeInfinity_GetData", true, "negativeInfinity")]
    public GlyphDataPlug negativeInfinityPlug;
    
    public object negativeInfinity_GetData()
    {
      return Vector2.negativeInfinity;
      
    }
    public override string GetTooltip()
    {
      return "negativeInfinity\r\n\r\nShorthand for writing Vector2(float.NegativeInfinity, float.NegativeInfinity).\r\n\r\n";
      
    }   
}    
}

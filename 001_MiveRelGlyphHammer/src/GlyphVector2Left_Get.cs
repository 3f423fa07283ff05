/*
 * Supplies the constant Vector2.left, (-1,0), through a data plug. The value is returned on each
 * read, with no inputs and no Execute step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Left", functionSignature = "Left_Get")]
public class GlyphVector2Left_Get : GlyphNoOp
{
    
    
    [GlyphDataPlug(typeof(Vector2), "left_GetData", true, "left")]
    public GlyphDataPlug leftPlug;
    
    public object left_GetData()
    {
      return Vector2.left;
      
    }
    public override string GetTooltip()
    {
      return "left\r\n\r\nShorthand for writing Vector2(-1, 0).\r\n\r\n";
      
    }   
}    
}

/*
 * Supplies the constant Vector2.right, (1,0), through a data plug. The value is returned on each
 * read, with no inputs and no Execute step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Right", functionSignature = "Right_Get")]
public class GlyphVector2Right_Get : GlyphNoOp
{
    
    
    [GlyphDataPlug(typeof(Vector2), "right_GetData", true, "right")]
    public GlyphDataPlug rightPlug;
    
    public object right_GetData()
    {
      return Vector2.right;
      
    }
    public override string GetTooltip()
    {
      return "right\r\n\r\nShorthand for writing Vector2(1, 0).\r\n\r\n";
      
    }   
}    
}

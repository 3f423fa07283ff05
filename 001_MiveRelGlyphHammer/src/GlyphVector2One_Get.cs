/*
 * Supplies the constant Vector2.one, (1,1), through a data plug. The value is returned on each
 * read, with no inputs and no Execute step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/One", functionSignature = "One_Get")]
public class GlyphVector2One_Get : GlyphNoOp
{
    
    
    [GlyphDataPlug(typeof(Vector2), "one_GetData", true, "one")]
    public GlyphDataPlug onePlug;
    
    public object one_GetData()
    {
      return Vector2.one;
      
    }
    public override string GetTooltip()
    {
      return "one\r\n\r\nShorthand for writing Vector2(1, 1).\r\n\r\n";
      
    }   
}    
}

/*
 * Supplies the constant Vector2.down, (0,-1), through a data plug. The value is returned fresh on
 * each read, with no inputs and no Execute step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Down", functionSignature = "Down_Get")]
public class GlyphVector2Down_Get : GlyphNoOp
{
    
    
    [GlyphDataPlug(typeof(Vector2), "down_GetData", true, "down")]
    public GlyphDataPlug downPlug;
    
    public object down_GetData()
    {
      return Vector2.down;
      
    }
    public override string GetTooltip()
    {
      return "down\r\n\r\nShorthand for writing Vector2(0, -1).\r\n\r\n";
      
    }   
}    
}

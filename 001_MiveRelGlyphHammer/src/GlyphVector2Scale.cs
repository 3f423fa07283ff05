/*
 * Wraps Vector2.Scale as a graph node. Execute refreshes a and b from active sockets, keeps
 * earlier values otherwise, and stores the componentwise product in retValue. ResultGetData
 * returns that value until the next Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Scale", functionSignature = "Scale (a, b)")]
public class GlyphVector2Scale : GlyphOp
{
    public Vector2 local_a;
    [GlyphDataSocket(typeof(Vector2), true, "a", "local_a", false, true)]
    public GlyphDataSocket aSocket;
    public Vector2 local_b;
    [GlyphDataSocket(typeof(Vector2), true, "b", "local_b", false, true)]
    public GlyphDataSocket bSocket;
    public Vector2 retValue;
    
    [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(aSocket.isItemActive == true) { local_a = aSocket.GetData<Vector2>();}
      if(bSocket.isItemActive == true) { local_b = bSocket.GetData<Vector2>();}
      // The multiplication is componentwise, not a dot product. For example, (2,3) and (4,5) give
      // (8,15).
      retValue = Vector2.Scale(local_a,local_b);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Vector2 Vector2.Scale(Vector2 a, Vector2 b)\r\n\r\nMultiplies two vectors component-wise.\r\n\r\na\r\nb\r\n";
      
    }   
}    
}

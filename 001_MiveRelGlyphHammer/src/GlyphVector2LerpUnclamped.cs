/*
 * Wraps Vector2.LerpUnclamped as a graph node. Execute refreshes a, b and t from active sockets,
 * keeps earlier values for inactive ones, and stores the result in retValue. The result plug reads
 * that value through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2), typeof(float)})]
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/LerpUnclamped", functionSignature = "LerpUnclamped (a, b, t)")]
public class GlyphVector2LerpUnclamped : GlyphOp
{
    public Vector2 local_a;
    [GlyphDataSocket(typeof(Vector2), true, "a", "local_a", false, true)]
    public GlyphDataSocket aSocket;
    public Vector2 local_b;
    [GlyphDataSocket(typeof(Vector2), true, "b", "local_b", false, true)]
    public GlyphDataSocket bSocket;
    public float local_t;
    [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true)]
    public GlyphDataSocket tSocket;
    public Vector2 retValue;
    
    [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(aSocket.isItemActive == true) { local_a = aSocket.GetData<Vector2>();}
      if(bSocket.isItemActive == true) { local_b = bSocket.GetData<Vector2>();}
      if(tSocket.isItemActive == true) { local_t = tSocket.GetData<float>();}
      // t is not clamped, so values outside 0..1 extrapolate past the endpoints. With a (0,0) and
      // b (10,0), t 1.5 gives (15,0) and t -0.5 gives (-5,0).
      retValue = Vector2.LerpUnclamped(local_a,local_b,local_t);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Vector2 Vector2.LerpUnclamped(Vector2 a, Vector2 b, Float t)\r\n\r\nLinearly interpolates between vectors a and b by t.\r\n\r\na\r\nb\r\nt\r\n";
      
    }   
}    
}

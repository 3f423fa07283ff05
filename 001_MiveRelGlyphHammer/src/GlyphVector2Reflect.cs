/*
 * Wraps Vector2.Reflect as a graph node. Execute refreshes inDirection and inNormal from active
 * sockets and keeps earlier field values for inactive ones. It stores the reflected vector in
 * retValue, which the result plug reads through ResultGetData.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Reflect", functionSignature = "Reflect (inDirection, inNormal)")]
public class GlyphVector2Reflect : GlyphOp
{
    public Vector2 local_inDirection;
    [GlyphDataSocket(typeof(Vector2), true, "inDirection", "local_inDirection", false, true)]
    public GlyphDataSocket inDirectionSocket;
    public Vector2 local_inNormal;
    [GlyphDataSocket(typeof(Vector2), true, "inNormal", "local_inNormal", false, true)]
    public GlyphDataSocket inNormalSocket;
    public Vector2 retValue;
    
    [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(inDirectionSocket.isItemActive == true) { local_inDirection = inDirectionSocket.GetData<Vector2>();}
      if(inNormalSocket.isItemActive == true) { local_inNormal = inNormalSocket.GetData<Vector2>();}
      // The result is inDirection - 2*Dot(inNormal,inDirection)*inNormal. For example, (1,-1) off
      // normal (0,1) has dot -1, so it gives (1,-1) + (0,2) = (1,1). The normal should have length
      // 1; otherwise the result is scaled wrongly.
      retValue = Vector2.Reflect(local_inDirection,local_inNormal);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Vector2 Vector2.Reflect(Vector2 inDirection, Vector2 inNormal)\r\n\r\nReflects a vector off the vector defined by a normal.\r\n\r\ninDirection\r\ninNormal\r\n";
      
    }   
}    
}

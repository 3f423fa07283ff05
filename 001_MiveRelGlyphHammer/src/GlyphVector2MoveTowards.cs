/*
 * Wraps Vector2.MoveTowards as a graph node. Execute refreshes current, target and
 * maxDistanceDelta from whichever sockets are active and keeps earlier field values for the rest.
 * It stores the stepped position in retValue, which the result plug reads through ResultGetData.
 * To move a point gradually over several runs, feed the previous result back into current.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2), typeof(float)})]
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/MoveTowards", functionSignature = "MoveTowards (current, target, maxDistanceDelta)")]
public class GlyphVector2MoveTowards : GlyphOp
{
    public Vector2 local_current;
    [GlyphDataSocket(typeof(Vector2), true, "current", "local_current", false, true)]
    public GlyphDataSocket currentSocket;
    public Vector2 local_target;
    [GlyphDataSocket(typeof(Vector2), true, "target", "local_target", false, true)]
    public GlyphDataSocket targetSocket;
    public float local_maxDistanceDelta;
    [GlyphDataSocket(typeof(float), true, "maxDistanceDelta", "local_maxDistanceDelta", false, true)]
    public GlyphDataSocket maxDistanceDeltaSocket;
    public Vector2 retValue;
    
    [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(currentSocket.isItemActive == true) { local_current = currentSocket.GetData<Vector2>();}
      if(targetSocket.isItemActive == true) { local_target = targetSocket.GetData<Vector2>();}
      if(maxDistanceDeltaSocket.isItemActive == true) { local_maxDistanceDelta = maxDistanceDeltaSocket.GetData<float>();}
      // The step is at most maxDistanceDelta along the line to target and never overshoots. For
      // example, current (0,0), target (10,0) and delta 3 give (3,0). A delta of 10 or more
      // returns (10,0) exactly, and a negative delta moves away from target.
      retValue = Vector2.MoveTowards(local_current,local_target,local_maxDistanceDelta);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Vector2 Vector2.MoveTowards(Vector2 current, Vector2 target, Float maxDistanceDelta)\r\n\r\nMoves a point current towards target.\r\n\r\ncurrent\r\ntarget\r\nmaxDistanceDelta\r\n";
      
    }   
}    
}

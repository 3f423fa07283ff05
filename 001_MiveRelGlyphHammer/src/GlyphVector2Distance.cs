/*
 * Wraps Vector2.Distance as a graph node. Execute takes a and b from their sockets when active,
 * otherwise the values already held, and stores the distance in retValue. The result plug reads
 * retValue through ResultGetData, so a read before any Execute returns the field's initial value.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(float)})]
[GlyphNode("Vector2/Distance", functionSignature = "Distance (a, b)")]
public class GlyphVector2Distance : GlyphOp
{
    public Vector2 local_a;
    [GlyphDataSocket(typeof(Vector2), true, "a", "local_a", false, true)]
    public GlyphDataSocket aSocket;
    public Vector2 local_b;
    [GlyphDataSocket(typeof(Vector2), true, "b", "local_b", false, true)]
    public GlyphDataSocket bSocket;
    public float retValue;
    
    [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(aSocket.isItemActive == true) { local_a = aSocket.GetData<Vector2>();}
      if(bSocket.isItemActive == true) { local_b = bSocket.GetData<Vector2>();}
      // From (0,0) to (3,4) gives 5. The result is never negative and does not depend on argument
      // order.
      retValue = Vector2.Distance(local_a,local_b);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Float Vector2.Distance(Vector2 a, Vector2 b)\r\n\r\nReturns the distance between a and b.\r\n\r\na\r\nb\r\n";
      
    }   
}    
}

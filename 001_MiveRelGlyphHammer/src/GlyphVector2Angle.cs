/*
 * Wraps Vector2.Angle as a graph node. Execute reads from and to from their sockets when those are
 * active, and otherwise reuses the values already in the local fields. It then stores the angle in
 * retValue and passes control to the base execution. The result plug reads retValue through
 * ResultGetData, so it reports the value from the most recent Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(float)})]
[GlyphNode("Vector2/Angle", functionSignature = "Angle (from, to)")]
public class GlyphVector2Angle : GlyphOp
{
    public Vector2 local_from;
    [GlyphDataSocket(typeof(Vector2), true, "from", "local_from", false, true)]
    public GlyphDataSocket fromSocket;
    public Vector2 local_to;
    [GlyphDataSocket(typeof(Vector2), true, "to", "local_to", false, true)]
    public GlyphDataSocket toSocket;
    public float retValue;
    
    [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(fromSocket.isItemActive == true) { local_from = fromSocket.GetData<Vector2>();}
      if(toSocket.isItemActive == true) { local_to = toSocket.GetData<Vector2>();}
      // The angle is unsigned and lies between 0 and 180 degrees. From (1,0) to (0,1) gives 90,
      // and swapping the arguments gives the same result.
      retValue = Vector2.Angle(local_from,local_to);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Float Vector2.Angle(Vector2 from, Vector2 to)\r\n\r\nReturns the unsigned angle in degrees between from and to.\r\n\r\nfromThe vector from which the angular difference is measured.\r\ntoThe vector to which the angular difference is measured.\r\n";
      
    }   
}    
}

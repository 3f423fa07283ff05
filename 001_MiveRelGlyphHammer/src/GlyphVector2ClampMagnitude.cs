/*
 * Wraps Vector2.ClampMagnitude as a graph node. Execute refreshes vector and maxLength from
 * whichever sockets are active and keeps earlier field values for inactive ones. It stores the
 * clamped vector in retValue, which the result plug reads through ResultGetData until the next
 * Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(float)})]
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/ClampMagnitude", functionSignature = "ClampMagnitude (vector, maxLength)")]
public class GlyphVector2ClampMagnitude : GlyphOp
{
    public Vector2 local_vector;
    [GlyphDataSocket(typeof(Vector2), true, "vector", "local_vector", false, true)]
    public GlyphDataSocket vectorSocket;
    public float local_maxLength;
    [GlyphDataSocket(typeof(float), true, "maxLength", "local_maxLength", false, true)]
    public GlyphDataSocket maxLengthSocket;
    public Vector2 retValue;
    
    [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(vectorSocket.isItemActive == true) { local_vector = vectorSocket.GetData<Vector2>();}
      if(maxLengthSocket.isItemActive == true) { local_maxLength = maxLengthSocket.GetData<float>();}
      // A vector no longer than maxLength passes through unchanged. For example, (3,4) has length
      // 5, so with maxLength 2 it is scaled to (1.2,1.6).
      retValue = Vector2.ClampMagnitude(local_vector,local_maxLength);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Vector2 Vector2.ClampMagnitude(Vector2 vector, Float maxLength)\r\n\r\nReturns a copy of vector with its magnitude clamped to maxLength.\r\n\r\nvector\r\nmaxLength\r\n";
      
    }   
}    
}

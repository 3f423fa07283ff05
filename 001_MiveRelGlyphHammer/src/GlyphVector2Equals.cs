/*
 * Compares a required Vector2 with an arbitrary object through Vector2.Equals(object). Execute
 * throws GlyphInvalidDataException when the target socket is inactive. Otherwise it reads the
 * optional other value when its socket is active and keeps the boolean in retValue for
 * ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(object)})]
[GlyphSupportsSocket(new []{typeof(bool)})]
[GlyphNode("Vector2/Equals", functionSignature = "Equals (other)")]
public class GlyphVector2Equals : GlyphOp
{
    public Vector2 _refTarget;
    [GlyphDataSocket(typeof(Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public object local_other;
    [GlyphDataSocket(typeof(object), true, "other", null, false, true)]
    public GlyphDataSocket otherSocket;
    public bool retValue;
    
    [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      // The target has no fallback value, so an inactive socket stops execution here before
      // anything is read or compared.
      if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
      _refTarget = _refTargetSocket.GetData<Vector2>();
      if(otherSocket.isItemActive == true) { local_other = otherSocket.GetData<object>(); }
      // The components must match exactly, with no tolerance. If local_other is null or is not a
      // Vector2, the result is false. When the other socket is inactive, the previously held
      // local_other is compared.
      retValue = _refTarget.Equals(local_other);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Bool Vector2.Equals(Object other)\r\n\r\nReturns true if the given vector is exactly equal to this vector.\r\n\r\nother\r\n";
      
    }   
}    
}

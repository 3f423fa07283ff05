/*
 * Normalizes an incoming Vector2 in place on a local copy. Execute throws
 * GlyphInvalidDataException when the target socket is inactive; otherwise it reads the vector,
 * normalizes it and passes control on. The result plug then returns that copy.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Normalize", functionSignature = "Normalize ()")]
public class GlyphVector2Normalize : GlyphOp
{
    public Vector2 _refTarget;
    [GlyphDataSocket(typeof(Vector2), true, "Vector2", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    // Returns the vector as normalized by the last Execute, not a fresh read of the socket.
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
    public GlyphDataPlug result;
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket);}
      _refTarget = _refTargetSocket.GetData<Vector2>();
      // Vector2 is a struct, so only this field changes and the vector that fed the socket is left
      // as it was. A zero or near-zero vector becomes (0,0), and (3,4) becomes (0.6,0.8).
      _refTarget.Normalize();
      return base.Execute(addl);
    }
    public override string GetTooltip()
    {
      return "Void Vector2.Normalize()\r\n\r\nMakes this vector have a magnitude of 1.\r\n\r\n";
      
    }   
}    
}

/*
 * Wraps Vector2.Dot as a graph node. Execute refreshes lhs and rhs from their active sockets,
 * keeps earlier values for inactive ones, and stores the product in retValue. The result plug
 * reads retValue through ResultGetData.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(float)})]
[GlyphNode("Vector2/Dot", functionSignature = "Dot (lhs, rhs)")]
public class GlyphVector2Dot : GlyphOp
{
    public Vector2 local_lhs;
    [GlyphDataSocket(typeof(Vector2), true, "lhs", "local_lhs", false, true)]
    public GlyphDataSocket lhsSocket;
    public Vector2 local_rhs;
    [GlyphDataSocket(typeof(Vector2), true, "rhs", "local_rhs", false, true)]
    public GlyphDataSocket rhsSocket;
    public float retValue;
    
    [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(lhsSocket.isItemActive == true) { local_lhs = lhsSocket.GetData<Vector2>();}
      if(rhsSocket.isItemActive == true) { local_rhs = rhsSocket.GetData<Vector2>();}
      // (1,2)·(3,4) = 1*3 + 2*4 = 11. Zero means the vectors are perpendicular, and a negative
      // value means they point more apart than together.
      retValue = Vector2.Dot(local_lhs,local_rhs);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Float Vector2.Dot(Vector2 lhs, Vector2 rhs)\r\n\r\nDot Product of two vectors.\r\n\r\nlhs\r\nrhs\r\n";
      
    }   
}    
}

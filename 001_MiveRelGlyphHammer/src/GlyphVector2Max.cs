/*
 * Wraps Vector2.Max as a graph node. Execute refreshes lhs and rhs from active sockets and keeps
 * earlier field values otherwise. It stores the componentwise maximum in retValue, which
 * ResultGetData returns until the next Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
[GlyphSupportsPlug(new []{typeof(Vector2), typeof(Vector2)})]
[GlyphSupportsSocket(new []{typeof(Vector2)})]
[GlyphNode("Vector2/Max", functionSignature = "Max (lhs, rhs)")]
public class GlyphVector2Max : GlyphOp
{
    public Vector2 local_lhs;
    [GlyphDataSocket(typeof(Vector2), true, "lhs", "local_lhs", false, true)]
    public GlyphDataSocket lhsSocket;
    public Vector2 local_rhs;
    [GlyphDataSocket(typeof(Vector2), true, "rhs", "local_rhs", false, true)]
    public GlyphDataSocket rhsSocket;
    public Vector2 retValue;
    
    [GlyphDataPlug(typeof(Vector2), "ResultGetData", true, "Vector2")]
    public GlyphDataPlug result;
    
    
    
    
    
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
      if(lhsSocket.isItemActive == true) { local_lhs = lhsSocket.GetData<Vector2>();}
      if(rhsSocket.isItemActive == true) { local_rhs = rhsSocket.GetData<Vector2>();}
      // Each component is chosen on its own, so the result may match neither input. For example,
      // (1,5) and (3,2) give (3,5).
      retValue = Vector2.Max(local_lhs,local_rhs);
      return base.Execute(addl);
    }
    public object ResultGetData()
    {
      return retValue;
    }
    public override string GetTooltip()
    {
      return "Vector2 Vector2.Max(Vector2 lhs, Vector2 rhs)\r\n\r\nReturns a vector that is made from the largest components of two vectors.\r\n\r\nlhs\r\nrhs\r\n";
      
    }   
}    
}

/*
 * Wraps Matrix4x4.Rotate as a graph node that turns a Quaternion into a rotation matrix. Execute
 * takes q from its socket when the socket is active, stores the matrix in retValue, then continues
 * through the base Execute. ResultGetData returns the cached matrix.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Quaternion)})]
[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/Rotate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Rotate (q)")]
public class GlyphMatrix4x4Rotate : GlyphOp
{
    // The default is the all-zero quaternion, not Quaternion.identity, and the value persists
    // while the socket is inactive.
    public Quaternion local_q = default(Quaternion);
    [GlyphDataSocketAttribute(typeof(Quaternion), true, "q", "local_q", false, true, false)]
    public GlyphDataSocket qSocket;
    public Matrix4x4 retValue;
    [GlyphDataPlugAttribute(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4", false, false)]
    public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // init params
        if (qSocket.isItemActive) {
            local_q = qSocket.GetData<Quaternion>();
        }
        // A unit quaternion gives a pure rotation with no translation. For example,
        // Quaternion.identity produces Matrix4x4.identity.
        retValue = Matrix4x4.Rotate( local_q );
        return base.Execute(addl);
    }
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Matrix4x4 Matrix4x4.Rotate(Quaternion q)\r\n\r\nCreates a rotation matrix.\r\n\r\nq\r\n";
    }
}

}

/*
 * Node with no inputs whose identity plug yields Matrix4x4.identity. The value is produced afresh
 * on every read through identity_GetData, and nothing is cached or executed.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsSocket(new Type[] {typeof(Matrix4x4)})]
[GlyphNodeAttribute("Matrix4x4/Identity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Identity_Get")]
public class GlyphMatrix4x4Identity_Get : GlyphNoOp
{
    [GlyphDataPlugAttribute(typeof(Matrix4x4), "identity_GetData", true, "identity", false, false)]
    public GlyphDataPlug identityPlug;
    // Returns a boxed copy of the identity matrix, with ones on the diagonal and zeros elsewhere.
    public object identity_GetData ()
    {
        return Matrix4x4.identity;
    }
    public override string GetTooltip()
    {
        return "identity\r\n\r\nReturns the identity matrix (Read Only).\r\n\r\n";
    }
}

}

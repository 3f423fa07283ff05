/*
 * Graph node that extracts one column of a Matrix4x4 as a Vector4. The matrix socket is mandatory
 * and the index socket is optional. Execute reads both, stores the column in retValue and then
 * continues through the base Execute, and ResultGetData returns that stored column.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{

[GlyphSupportsPlug(new Type[] {typeof(Matrix4x4), typeof(int)})]
[GlyphSupportsSocket(new Type[] {typeof(Vector4)})]
[GlyphNodeAttribute("Matrix4x4/GetColumn", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetColumn (index)")]
public class GlyphMatrix4x4GetColumn : GlyphOp
{
    public Matrix4x4 _refTarget = default(Matrix4x4);
   [GlyphDataSocketAttribute(typeof(Matrix4x4), true, "Matrix4x4", null, false, true, false, hasPriority = true)]
    public GlyphDataSocket _refTargetSocket;
    public int local_index = default(int);
    [GlyphDataSocketAttribute(typeof(int), true, "index", "local_index", false, true, false)]
    public GlyphDataSocket indexSocket;
    public Vector4 retValue;
    [GlyphDataPlugAttribute(typeof(Vector4), "ResultGetData", true, "Vector4", false, false)]
    public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
    // init params
        if (!_refTargetSocket.isItemActive) {
            // A missing matrix aborts before the index is read or any result is written, so
            // retValue keeps its previous value.
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<Matrix4x4>();
        if (indexSocket.isItemActive) {
            // With no connection, the last index is kept; it starts at 0, which selects the first
            // column.
            local_index = indexSocket.GetData<int>();
        }
        // The index must be 0 to 3, and Unity throws for any other value. Column 3 of a transform
        // matrix holds its translation, for example (tx, ty, tz, 1).
        retValue = _refTarget.GetColumn( local_index );
        return base.Execute(addl);
    }
    // Returns the cached column. It is only current once Execute has completed without throwing.
    public object ResultGetData ()
    {
        return retValue;
    }
    public override string GetTooltip()
    {
        return "Vector4 Matrix4x4.GetColumn(Int index)\r\n\r\nGet a column of the matrix.\r\n\r\nindex\r\n";
    }
}

}

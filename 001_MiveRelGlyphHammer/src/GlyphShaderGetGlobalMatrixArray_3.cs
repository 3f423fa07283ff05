/*
 * Graph node that fetches a global matrix array by integer property ID. Execute takes the ID,
 * calls Shader.GetGlobalMatrixArray and stores the array in retValue. ResultGetData hands that
 * cached array to the result plug, so it changes only when Execute runs again.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalMatrixArray", functionSignature = "GetGlobalMatrixArray (nameID)")]
    [GlyphSupportsSocket(new[] { typeof(Matrix4x4) })]
    [GlyphSupportsPlug(new[] { typeof(int) })]
    public class GlyphShaderGetGlobalMatrixArray_3 : GlyphOp
    {
        // Property ID for the lookup, taken from nameIDSocket when it has an active item;
        // otherwise the stored ID, zero by default, is used.
        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", nameof(local_nameID), false, true)]
        public GlyphDataSocket nameIDSocket;
        public Matrix4x4[] retValue;
        [GlyphDataPlug(typeof(Matrix4x4[]), "ResultGetData", true, "Matrix4x4", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // An ID produced by the PropertyToID node can arrive here, since both use int for the
            // property.
            if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }
            retValue = Shader.GetGlobalMatrixArray(local_nameID);

            return base.Execute(addl);
        }

        // Returns the array from the latest Execute; it is null until Execute has run once.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Matrix4x4[] Shader.GetGlobalMatrixArray(Int nameID)\r\n\r\n" +
                "Gets a global matrix array for all shaders previously set using SetGlobalMatrixArray.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

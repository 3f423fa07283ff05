/*
 * Graph node that fetches a global vector array by integer property ID. Execute takes the ID,
 * calls Shader.GetGlobalVectorArray and keeps the array in retValue. The result plug reads it back
 * through ResultGetData, so the array changes only when Execute runs again.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalVectorArray", functionSignature = "GetGlobalVectorArray (nameID)")]
    [GlyphSupportsSocket(new[] { typeof(Vector4) })]
    [GlyphSupportsPlug(new[] { typeof(int) })]
    public class GlyphShaderGetGlobalVectorArray_3 : GlyphOp
    {
        // Property ID for the lookup, taken from nameIDSocket when it has an active item;
        // otherwise the stored ID, zero by default, is passed.
        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", nameof(local_nameID), false, true)]
        public GlyphDataSocket nameIDSocket;
        public Vector4[] retValue;
        [GlyphDataPlug(typeof(Vector4[]), "ResultGetData", true, "Vector4", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }
            retValue = Shader.GetGlobalVectorArray(local_nameID);

            return base.Execute(addl);
        }

        // Returns the array from the latest Execute; before the first run retValue is null.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Vector4[] Shader.GetGlobalVectorArray(Int nameID)\r\n\r\n" +
                "Gets a global vector array for all shaders previously set using SetGlobalVectorArray.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

/*
 * Graph node that fetches a global matrix array by property name. Execute resolves the name, calls
 * Shader.GetGlobalMatrixArray and keeps the array in retValue. The result plug reads it back
 * through ResultGetData, so the array reflects the most recent Execute, not the current global
 * state.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalMatrixArray", functionSignature = "GetGlobalMatrixArray (name)")]
    [GlyphSupportsSocket(new[] { typeof(Matrix4x4) })]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderGetGlobalMatrixArray_2 : GlyphOp
    {
        // Lookup name, overwritten from nameSocket only while that socket reports an active item;
        // otherwise the previous value stays.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", nameof(local_name), false, true)]
        public GlyphDataSocket nameSocket;
        public Matrix4x4[] retValue;
        [GlyphDataPlug(typeof(Matrix4x4[]), "ResultGetData", true, "Matrix4x4", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
            retValue = Shader.GetGlobalMatrixArray(local_name);

            return base.Execute(addl);
        }

        // Returns the array cached by the latest Execute; before the first run retValue is still
        // null.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Matrix4x4[] Shader.GetGlobalMatrixArray(String name)\r\n\r\n" +
                "Gets a global matrix array for all shaders previously set using SetGlobalMatrixArray.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

/*
 * Graph node that fetches a global vector array by property name. Execute resolves the name, calls
 * Shader.GetGlobalVectorArray and stores the array in retValue. ResultGetData hands that stored
 * array to the result plug, so it reflects the last Execute rather than the current global state.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalVectorArray", functionSignature = "GetGlobalVectorArray (name)")]
    [GlyphSupportsSocket(new[] { typeof(Vector4) })]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderGetGlobalVectorArray_2 : GlyphOp
    {
        // Name for the lookup, replaced from nameSocket only while the socket reports an active
        // item; otherwise the previous value is reused.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", nameof(local_name), false, true)]
        public GlyphDataSocket nameSocket;
        public Vector4[] retValue;
        [GlyphDataPlug(typeof(Vector4[]), "ResultGetData", true, "Vector4", true, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
            retValue = Shader.GetGlobalVectorArray(local_name);

            return base.Execute(addl);
        }

        // Returns the array cached by the latest Execute; it is null until Execute has run once.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Vector4[] Shader.GetGlobalVectorArray(String name)\r\n\r\n" +
                "Gets a global vector array for all shaders previously set using SetGlobalVectorArray.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

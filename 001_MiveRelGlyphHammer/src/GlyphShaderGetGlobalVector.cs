/*
 * Graph node that reads a global shader vector by property name. Execute resolves the name, calls
 * Shader.GetGlobalVector and caches the Vector4 in retValue. ResultGetData returns that cached
 * vector to the result plug, so Execute must run first for a meaningful value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalVector", functionSignature = "GetGlobalVector (name)")]
    [GlyphSupportsSocket(new[] { typeof(Vector4) })]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderGetGlobalVector : GlyphOp
    {
        // Lookup name; it is overwritten from nameSocket only when that socket has an active item,
        // so an unconnected node keeps its last name.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", nameof(local_name), false, true)]
        public GlyphDataSocket nameSocket;
        public Vector4 retValue;
        [GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
            retValue = Shader.GetGlobalVector(local_name);

            return base.Execute(addl);
        }

        // Returns the vector from the latest Execute; before any run it is Vector4 (0, 0, 0, 0).
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Vector4 Shader.GetGlobalVector(String name)\r\n\r\n" +
                "Gets a global vector property for all shaders previously set using SetGlobalVector.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

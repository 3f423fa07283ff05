/*
 * Graph node that reads a global shader matrix by property name. Execute picks the name, calls
 * Shader.GetGlobalMatrix and caches the result in retValue. The result plug later reads that
 * cached value through ResultGetData, so Execute must run before the matrix is useful.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalMatrix", functionSignature = "GetGlobalMatrix (name)")]
    [GlyphSupportsSocket(new[] { typeof(Matrix4x4) })]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderGetGlobalMatrix : GlyphOp
    {
        // Name used for the lookup; it is replaced by the socket's data only when the socket has
        // an active item, otherwise the last stored name is reused.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", nameof(local_name), false, true)]
        public GlyphDataSocket nameSocket;
        public Matrix4x4 retValue;
        [GlyphDataPlug(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4", false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // An inactive socket leaves local_name untouched, so an unconnected node keeps
            // querying the same name on every run.
            if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
            retValue = Shader.GetGlobalMatrix(local_name);

            return base.Execute(addl);
        }

        // Its name matches the method string in the result plug's attribute; it returns the matrix
        // from the latest Execute, or an all-zero Matrix4x4 before any run.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Matrix4x4 Shader.GetGlobalMatrix(String name)\r\n\r\n" +
                "Gets a global matrix property for all shaders previously set using SetGlobalMatrix.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

/*
 * Graph node that reads a global shader matrix by integer property ID. Execute resolves the ID,
 * calls Shader.GetGlobalMatrix and caches the matrix in retValue. ResultGetData later passes that
 * cached matrix to the result plug, so reading the plug does not query the shader again.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalMatrix", functionSignature = "GetGlobalMatrix (nameID)")]
    [GlyphSupportsSocket(new[] { typeof(Matrix4x4) })]
    [GlyphSupportsPlug(new[] { typeof(int) })]
    public class GlyphShaderGetGlobalMatrix_1 : GlyphOp
    {
        // Property ID used for the lookup; the socket's value replaces it only when the socket has
        // an active item, so an unconnected node reuses the stored ID.
        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", nameof(local_nameID), false, true)]
        public GlyphDataSocket nameIDSocket;
        public Matrix4x4 retValue;
        [GlyphDataPlug(typeof(Matrix4x4), "ResultGetData", true, "Matrix4x4", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }
            retValue = Shader.GetGlobalMatrix(local_nameID);

            return base.Execute(addl);
        }

        // Returns the matrix from the latest Execute; before any run it is an all-zero Matrix4x4.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Matrix4x4 Shader.GetGlobalMatrix(Int nameID)\r\n\r\n" +
                "Gets a global matrix property for all shaders previously set using SetGlobalMatrix.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

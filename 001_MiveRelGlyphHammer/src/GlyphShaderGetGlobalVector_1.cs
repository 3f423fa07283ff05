/*
 * Graph node that reads a global shader vector by integer property ID. Execute resolves the ID,
 * calls Shader.GetGlobalVector and stores the Vector4 in retValue. ResultGetData passes that
 * stored vector to the result plug, so reading the plug does not query the shader again.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalVector", functionSignature = "GetGlobalVector (nameID)")]
    [GlyphSupportsSocket(new[] { typeof(Vector4) })]
    [GlyphSupportsPlug(new[] { typeof(int) })]
    public class GlyphShaderGetGlobalVector_1 : GlyphOp
    {
        // Property ID for the lookup; the socket's value replaces it only when the socket has an
        // active item, so an unconnected node reuses the stored ID.
        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", nameof(local_nameID), false, true)]
        public GlyphDataSocket nameIDSocket;
        public Vector4 retValue;
        [GlyphDataPlug(typeof(Vector4), "ResultGetData", true, "Vector4", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }
            retValue = Shader.GetGlobalVector(local_nameID);

            return base.Execute(addl);
        }

        // Returns the vector cached by the latest Execute; before any run it is Vector4 (0, 0, 0,
        // 0).
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Vector4 Shader.GetGlobalVector(Int nameID)\r\n\r\n" +
                "Gets a global vector property for all shaders previously set using SetGlobalVector.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

/*
 * Graph node that reads a global shader texture by property name. Execute resolves the name, calls
 * Shader.GetGlobalTexture and holds the texture in retValue. ResultGetData returns that held
 * reference to the result plug, so the plug sees the texture as it was at the last Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalTexture", functionSignature = "GetGlobalTexture (name)")]
    [GlyphSupportsSocket(new[] { typeof(Texture) })]
    [GlyphSupportsPlug(new[] { typeof(string) })]
    public class GlyphShaderGetGlobalTexture : GlyphOp
    {
        // Lookup name; nameSocket overwrites it only when the socket reports an active item,
        // otherwise the previous name is used again.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", nameof(local_name), false, true)]
        public GlyphDataSocket nameSocket;
        public Texture retValue;
        [GlyphDataPlug(typeof(Texture), "ResultGetData", true, "Texture", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
            retValue = Shader.GetGlobalTexture(local_name);

            return base.Execute(addl);
        }

        // Returns the texture cached by the latest Execute; retValue is null until Execute has
        // run.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Texture Shader.GetGlobalTexture(String name)\r\n\r\n" +
                "Gets a global texture property for all shaders previously set using SetGlobalTexture.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

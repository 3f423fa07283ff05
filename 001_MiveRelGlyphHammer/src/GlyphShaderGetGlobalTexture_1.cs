/*
 * Graph node that reads a global shader texture by integer property ID. Execute picks the ID,
 * calls Shader.GetGlobalTexture and stores the reference in retValue. The result plug reads that
 * stored reference through ResultGetData, so it changes only when Execute runs again.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/GetGlobalTexture", functionSignature = "GetGlobalTexture (nameID)")]
    [GlyphSupportsSocket(new[] { typeof(Texture) })]
    [GlyphSupportsPlug(new[] { typeof(int) })]
    public class GlyphShaderGetGlobalTexture_1 : GlyphOp
    {
        // Property ID for the lookup, replaced from nameIDSocket only while it has an active item;
        // otherwise the stored ID, zero by default, is used.
        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", nameof(local_nameID), false, true)]
        public GlyphDataSocket nameIDSocket;
        public Texture retValue;
        [GlyphDataPlug(typeof(Texture), "ResultGetData", true, "Texture", false, false)]
        public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }
            retValue = Shader.GetGlobalTexture(local_nameID);

            return base.Execute(addl);
        }

        // Returns the texture from the latest Execute; before any run retValue is null.
        public object ResultGetData()
        {
            return retValue;
        }
        public override string GetTooltip()
        {
            return "Texture Shader.GetGlobalTexture(Int nameID)\r\n\r\n" +
                "Gets a global texture property for all shaders previously set using SetGlobalTexture.\r\n\r\n" +
                "name\r\nnameID\r\n";
        }
    }


}

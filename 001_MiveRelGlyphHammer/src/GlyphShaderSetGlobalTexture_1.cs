/*
 * Node that binds a texture as a global shader property keyed by an integer property ID. Each
 * socket is read only while active, into fields that persist between runs, and the cached pair
 * goes to Shader.SetGlobalTexture before base GlyphOp.Execute's result is returned.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalTexture (nameID, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(Texture) })]
    public class GlyphShaderSetGlobalTexture_1 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        // 0 until the nameID socket is active during an Execute.
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(Texture), true, "value", null, false, true, false )]
        public GlyphDataSocket valueSocket;
        public Texture local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<Texture>();
            }
            
            // Example: if the value socket has been inactive since creation, the cached texture is
            // still null when passed here.
            Shader.SetGlobalTexture(local_nameID, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalTexture(Int nameID, Texture value)\r\n\r\nSets a global texture property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

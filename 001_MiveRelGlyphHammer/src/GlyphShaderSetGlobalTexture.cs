/*
 * Node that binds a texture as a global shader property under a string name. Execute refreshes the
 * cached name and texture from whichever sockets are active, calls Shader.SetGlobalTexture, then
 * returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalTexture (name, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(Texture) })]
    public class GlyphShaderSetGlobalTexture : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(Texture), true, "value", null, false, true, false )]
        public GlyphDataSocket valueSocket;
        // Holds a reference to the texture object; null until an active value socket supplies one,
        // and kept across runs after that.
        public Texture local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<Texture>();
            }
            
            // Precedes base.Execute, so a throw here stops the base step.
            Shader.SetGlobalTexture(local_name, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalTexture(String name, Texture value)\r\n\r\nSets a global texture property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

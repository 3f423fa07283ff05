/*
 * Node that writes one float into Unity's global shader properties under a string name. Execute
 * refreshes each cached local only from an active socket, then calls Shader.SetGlobalFloat and
 * returns the base GlyphOp.Execute result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalFloat (name, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(float) })]
    public class GlyphShaderSetGlobalFloat : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        // Keeps its last value between runs; it is null until an active name socket supplies one.
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(float), true, "value", "local_value", false, true, false )]
        public GlyphDataSocket valueSocket;
        // Stays 0f if the value socket has never been active.
        public float local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<float>();
            }
            
            // Called before base.Execute, so an exception here skips the base step.
            Shader.SetGlobalFloat(local_name, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalFloat(String name, Float value)\r\n\r\nSets a global float property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

/*
 * Node that sets a global integer shader property by string name. The two sockets are read
 * independently, each only when active, into fields that persist between runs; Shader.SetGlobalInt
 * then receives those fields and the base GlyphOp.Execute result is returned.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalInt (name, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(int) })]
    public class GlyphShaderSetGlobalInt : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        // Null until first supplied by an active name socket.
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(int), true, "value", "local_value", false, true, false )]
        public GlyphDataSocket valueSocket;
        // Holds 0 until the value socket is active.
        public int local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<int>();
            }
            
            // An exception from Unity here prevents base.Execute from running.
            Shader.SetGlobalInt(local_name, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalInt(String name, Int value)\r\n\r\nSets a global int property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

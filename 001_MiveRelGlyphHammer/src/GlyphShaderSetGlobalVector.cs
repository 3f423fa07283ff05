/*
 * Node that sets a global Vector4 shader property by string name. Execute reads each socket only
 * when active into a field that keeps its value between runs, then calls Shader.SetGlobalVector
 * and returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalVector (name, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(Vector4) })]
    public class GlyphShaderSetGlobalVector : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        // Null until an active name socket supplies it.
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(Vector4), true, "value", null, false, true, false )]
        public GlyphDataSocket valueSocket;
        // Vector4 is a struct, so it starts as (0, 0, 0, 0).
        public Vector4 local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<Vector4>();
            }
            
            // Inactive sockets leave the previous name or vector in use.
            Shader.SetGlobalVector(local_name, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalVector(String name, Vector4 value)\r\n\r\nSets a global vector property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

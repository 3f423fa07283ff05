/*
 * Node that sets a global integer shader property using an integer property ID as key. Both the ID
 * and the value come from sockets when active, otherwise from the values kept in fields from
 * earlier runs, and are passed to Shader.SetGlobalInt before base GlyphOp.Execute's result is
 * returned.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalInt (nameID, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(int) })]
    public class GlyphShaderSetGlobalInt_1 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        // Persists across runs; 0 before any active read.
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(int), true, "value", "local_value", false, true, false )]
        public GlyphDataSocket valueSocket;
        public int local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<int>();
            }
            
            // Example: a first run with only the value socket active at 3 sends (0, 3).
            Shader.SetGlobalInt(local_nameID, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalInt(Int nameID, Int value)\r\n\r\nSets a global int property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

/*
 * Node that sets a global Vector4 array shader property by string name. Execute caches the name
 * and the array from their sockets, each only when active, calls Shader.SetGlobalVectorArray with
 * the cached pair, and returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalVectorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalVectorArray (name, values)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(Vector4) })]
    public class GlyphShaderSetGlobalVectorArray_2 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(Vector4[]), true, "values", null, false, true, false, isArrayConnector = true )]
        public GlyphDataSocket valuesSocket;
        // Stores the reference GetData returns, without copying it in this class; null before the
        // values socket is ever active.
        public Vector4[] local_values ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valuesSocket.isItemActive)
            {
                local_values = valuesSocket.GetData<Vector4[]>();
            }
            
            // Called before base.Execute, so a Unity exception here also skips the base step.
            Shader.SetGlobalVectorArray(local_name, local_values);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalVectorArray(String name, Vector4[] values)\r\n\r\nSets a global vector array property for all shaders.\r\n\r\nname\r\nvalues\r\nnameID\r\n";
        }
    }
}

/*
 * Node that sets a global float array shader property by string name. Execute pulls the name and
 * the array from their sockets only when each is active, keeps them in fields, calls
 * Shader.SetGlobalFloatArray, then returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalFloatArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalFloatArray (name, values)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(float) })]
    public class GlyphShaderSetGlobalFloatArray_2 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(float[]), true, "values", null, false, true, false, isArrayConnector = true )]
        public GlyphDataSocket valuesSocket;
        // Null until an active values socket delivers an array; the reference from GetData is
        // stored as it is, and this class makes no copy of it.
        public float[] local_values ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valuesSocket.isItemActive)
            {
                local_values = valuesSocket.GetData<float[]>();
            }
            
            // Uses whatever name and array were cached last if either socket is now inactive.
            Shader.SetGlobalFloatArray(local_name, local_values);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalFloatArray(String name, Single[] values)\r\n\r\nSets a global float array property for all shaders.\r\n\r\nname\r\nvalues\r\nnameID\r\n";
        }
    }
}

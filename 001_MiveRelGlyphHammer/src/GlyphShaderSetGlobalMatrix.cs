/*
 * Node that sets a global 4x4 matrix shader property by string name. Each active socket refreshes
 * its cached field, then Shader.SetGlobalMatrix receives the cached name and matrix, and base
 * GlyphOp.Execute supplies the return value.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalMatrix (name, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(Matrix4x4) })]
    public class GlyphShaderSetGlobalMatrix : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(Matrix4x4), true, "value", null, false, true, false )]
        public GlyphDataSocket valueSocket;
        // Matrix4x4 is a struct, so until the value socket is active this holds the all-zero
        // default matrix, not the identity.
        public Matrix4x4 local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<Matrix4x4>();
            }
            
            // Keeps the previous name and matrix for any socket that is inactive now.
            Shader.SetGlobalMatrix(local_name, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalMatrix(String name, Matrix4x4 value)\r\n\r\nSets a global matrix property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

/*
 * Node that sets a global matrix shader property keyed by an integer property ID. Execute updates
 * each cached field only from an active socket, passes both to Shader.SetGlobalMatrix, and returns
 * base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalMatrix", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalMatrix (nameID, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(Matrix4x4) })]
    public class GlyphShaderSetGlobalMatrix_1 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(Matrix4x4), true, "value", null, false, true, false )]
        public GlyphDataSocket valueSocket;
        // Holds the all-zero Matrix4x4 struct default until the value socket is active.
        public Matrix4x4 local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<Matrix4x4>();
            }
            
            // Any inactive socket contributes its last cached value; on a first run that is 0 for
            // the ID and the zero matrix.
            Shader.SetGlobalMatrix(local_nameID, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalMatrix(Int nameID, Matrix4x4 value)\r\n\r\nSets a global matrix property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

/*
 * Node that sets a global Vector4 array shader property keyed by an integer property ID. The ID
 * and array come from active sockets, or else stay as cached in fields from earlier runs;
 * Shader.SetGlobalVectorArray receives them and base GlyphOp.Execute supplies the return value.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalVectorArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalVectorArray (nameID, values)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(Vector4) })]
    public class GlyphShaderSetGlobalVectorArray_3 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        // 0 until the nameID socket is active; an ID from Shader.PropertyToID fits here.
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(Vector4[]), true, "values", null, false, true, false, isArrayConnector = true )]
        public GlyphDataSocket valuesSocket;
        public Vector4[] local_values ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valuesSocket.isItemActive)
            {
                local_values = valuesSocket.GetData<Vector4[]>();
            }
            
            // On a first run with the values socket inactive, null is passed as the array.
            Shader.SetGlobalVectorArray(local_nameID, local_values);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalVectorArray(Int nameID, Vector4[] values)\r\n\r\nSets a global vector array property for all shaders.\r\n\r\nname\r\nvalues\r\nnameID\r\n";
        }
    }
}

/*
 * Node that sets a global matrix array shader property keyed by an integer property ID. Active
 * sockets overwrite the cached ID and array, inactive ones leave earlier values in place, and
 * after Shader.SetGlobalMatrixArray the node returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalMatrixArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalMatrixArray (nameID, values)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(Matrix4x4) })]
    public class GlyphShaderSetGlobalMatrixArray_3 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        // 0 until an active nameID socket sets it; an ID from Shader.PropertyToID fits here.
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(Matrix4x4[]), true, "values", null, false, true, false, isArrayConnector = true )]
        public GlyphDataSocket valuesSocket;
        public Matrix4x4[] local_values ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valuesSocket.isItemActive)
            {
                local_values = valuesSocket.GetData<Matrix4x4[]>();
            }
            
            // Example: on a first run with only nameID active, the array passed is still null.
            Shader.SetGlobalMatrixArray(local_nameID, local_values);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalMatrixArray(Int nameID, Matrix4x4[] values)\r\n\r\nSets a global matrix array property for all shaders.\r\n\r\nname\r\nvalues\r\nnameID\r\n";
        }
    }
}

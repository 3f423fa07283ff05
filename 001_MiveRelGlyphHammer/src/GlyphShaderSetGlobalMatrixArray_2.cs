/*
 * Node that sets a global matrix array shader property by string name. Execute reads the name and
 * the Matrix4x4 array from their sockets only when active, stores them in fields that survive
 * between runs, calls Shader.SetGlobalMatrixArray, then returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalMatrixArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalMatrixArray (name, values)" )]
    [GlyphSupportsPlug( new Type[] { typeof(string), typeof(Matrix4x4) })]
    public class GlyphShaderSetGlobalMatrixArray_2 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(string), true, "name", "local_name", false, true, false )]
        public GlyphDataSocket nameSocket;
        public string local_name ;
        [GlyphDataSocketAttribute( typeof(Matrix4x4[]), true, "values", null, false, true, false, isArrayConnector = true )]
        public GlyphDataSocket valuesSocket;
        // Holds the array reference returned by GetData; this class makes no copy, and it is null
        // until first supplied.
        public Matrix4x4[] local_values ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameSocket.isItemActive)
            {
                local_name = nameSocket.GetData<string>();
            }
            
            if (valuesSocket.isItemActive)
            {
                local_values = valuesSocket.GetData<Matrix4x4[]>();
            }
            
            // Runs ahead of base.Execute; a Unity exception here skips it.
            Shader.SetGlobalMatrixArray(local_name, local_values);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalMatrixArray(String name, Matrix4x4[] values)\r\n\r\nSets a global matrix array property for all shaders.\r\n\r\nname\r\nvalues\r\nnameID\r\n";
        }
    }
}

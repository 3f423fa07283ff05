/*
 * Node that sets a global float array shader property addressed by an integer property ID instead
 * of a name. Each active socket overwrites its cached field before Shader.SetGlobalFloatArray
 * runs, and the base GlyphOp.Execute result is returned.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalFloatArray", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalFloatArray (nameID, values)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(float) })]
    public class GlyphShaderSetGlobalFloatArray_3 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        // Integer form of the property key, such as an ID from Shader.PropertyToID; it is 0 until
        // an active nameID socket sets it.
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(float[]), true, "values", null, false, true, false, isArrayConnector = true )]
        public GlyphDataSocket valuesSocket;
        public float[] local_values ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valuesSocket.isItemActive)
            {
                local_values = valuesSocket.GetData<float[]>();
            }
            
            // With an inactive values socket the previous array, or null on the first run, is
            // passed on.
            Shader.SetGlobalFloatArray(local_nameID, local_values);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalFloatArray(Int nameID, Single[] values)\r\n\r\nSets a global float array property for all shaders.\r\n\r\nname\r\nvalues\r\nnameID\r\n";
        }
    }
}

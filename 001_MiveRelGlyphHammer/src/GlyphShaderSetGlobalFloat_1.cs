/*
 * Node that sets a global float shader property keyed by an integer property ID. Execute copies
 * each active socket into its field, leaving inactive ones at their last value, then calls
 * Shader.SetGlobalFloat and returns base GlyphOp.Execute.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalFloat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalFloat (nameID, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(float) })]
    public class GlyphShaderSetGlobalFloat_1 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        // Starts at 0 and only changes when the nameID socket is active during Execute.
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(float), true, "value", "local_value", false, true, false )]
        public GlyphDataSocket valueSocket;
        public float local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<float>();
            }
            
            // Example: nameID active with 5 and value inactive since creation, so Unity receives
            // (5, 0f).
            Shader.SetGlobalFloat(local_nameID, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalFloat(Int nameID, Float value)\r\n\r\nSets a global float property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

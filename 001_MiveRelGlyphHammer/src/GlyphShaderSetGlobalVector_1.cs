/*
 * Node that sets a global Vector4 shader property keyed by an integer property ID. Execute
 * refreshes the cached ID and vector only from active sockets, calls Shader.SetGlobalVector, and
 * returns base GlyphOp.Execute's result.
 */
namespace MiveRel.GlyphHammer
{
    using System;
    using UnityEngine;

    [GlyphNodeAttribute( "Shader/SetGlobalVector", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetGlobalVector (nameID, value)" )]
    [GlyphSupportsPlug( new Type[] { typeof(int), typeof(Vector4) })]
    public class GlyphShaderSetGlobalVector_1 : GlyphOp
    {
        [GlyphDataSocketAttribute( typeof(int), true, "nameID", "local_nameID", false, true, false )]
        public GlyphDataSocket nameIDSocket;
        public int local_nameID ;
        [GlyphDataSocketAttribute( typeof(Vector4), true, "value", null, false, true, false )]
        public GlyphDataSocket valueSocket;
        // Zero vector until an active value socket supplies one; the last value is kept after
        // that.
        public Vector4 local_value ;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (nameIDSocket.isItemActive)
            {
                local_nameID = nameIDSocket.GetData<int>();
            }
            
            if (valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<Vector4>();
            }
            
            // Example: nameID active at 7 and value never active sends (7, zero vector).
            Shader.SetGlobalVector(local_nameID, local_value);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalVector(Int nameID, Vector4 value)\r\n\r\nSets a global vector property for all shaders.\r\n\r\nname\r\nvalue\r\nnameID\r\n";
        }
    }
}

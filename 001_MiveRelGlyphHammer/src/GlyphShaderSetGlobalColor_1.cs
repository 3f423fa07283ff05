/*
 * Graph node that sets a global shader color by integer property ID when it executes. The ID and
 * the color each come from their own socket when active, otherwise from their stored fields, and
 * Shader.SetGlobalColor is called on every run.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/SetGlobalColor", functionSignature = "SetGlobalColor (nameID, value)")]
    [GlyphSupportsPlug(new[] { typeof(int), typeof(Color) })]
    public class GlyphShaderSetGlobalColor_1 : GlyphOp
    {

        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", nameof(local_nameID), false, true)]
        public GlyphDataSocket nameIDSocket;
        public Color local_value;
        [GlyphDataSocket(typeof(Color), true, "value", nameof(local_value), false, true)]
        public GlyphDataSocket valueSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // An ID from the PropertyToID node fits here. Without an active ID socket, the stored
            // ID, zero by default, receives the color.
            if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }
            if (valueSocket.isItemActive) { local_value = valueSocket.GetData<Color>(); }
            Shader.SetGlobalColor(local_nameID, local_value);

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalColor(Int nameID, Color value)\r\n\r\n" +
                "Sets a global color property for all shaders.\r\n\r\n" +
                "name\r\nvalue\r\nnameID\r\n";
        }
    }


}

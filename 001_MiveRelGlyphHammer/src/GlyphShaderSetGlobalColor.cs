/*
 * Graph node that sets a global shader color by property name when it executes. The name and the
 * color each come from their own socket when active, otherwise from their stored fields, and
 * Shader.SetGlobalColor is called on every run.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/SetGlobalColor", functionSignature = "SetGlobalColor (name, value)")]
    [GlyphSupportsPlug(new[] { typeof(string), typeof(Color) })]
    public class GlyphShaderSetGlobalColor : GlyphOp
    {

        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", nameof(local_name), false, true)]
        public GlyphDataSocket nameSocket;
        public Color local_value;
        [GlyphDataSocket(typeof(Color), true, "value", nameof(local_value), false, true)]
        public GlyphDataSocket valueSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // The two inputs fall back on their own; for example, a connected name with no active
            // value socket writes the stored color, which is Color (0, 0, 0, 0) by default.
            if (nameSocket.isItemActive) { local_name = nameSocket.GetData<string>(); }
            if (valueSocket.isItemActive) { local_value = valueSocket.GetData<Color>(); }
            Shader.SetGlobalColor(local_name, local_value);

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalColor(String name, Color value)\r\n\r\n" +
                "Sets a global color property for all shaders.\r\n\r\n" +
                "name\r\nvalue\r\nnameID\r\n";
        }
    }


}

/*
 * Graph node that binds a ComputeBuffer to a global shader property by integer ID when it
 * executes. The ID and the buffer each come from their own socket when active, and each falls back
 * to its stored field otherwise.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/SetGlobalBuffer", functionSignature = "SetGlobalBuffer (nameID, buffer)")]
    [GlyphSupportsPlug(new[] { typeof(int), typeof(ComputeBuffer) })]
    public class GlyphShaderSetGlobalBuffer : GlyphOp
    {
        public int local_nameID;
        [GlyphDataSocket(typeof(int), true, "nameID", nameof(local_nameID), false, true)]
        public GlyphDataSocket nameIDSocket;
        // Buffer to bind; it stays null until bufferSocket has supplied one, and that null is
        // still passed to SetGlobalBuffer.
        public ComputeBuffer local_buffer;
        [GlyphDataSocket(typeof(ComputeBuffer), true, "buffer", null, false, true)]
        public GlyphDataSocket bufferSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // Each input is checked on its own, so a connected buffer with an unconnected ID binds
            // to the stored ID, zero by default.
            if (nameIDSocket.isItemActive) { local_nameID = nameIDSocket.GetData<int>(); }
            if (bufferSocket.isItemActive) { local_buffer = bufferSocket.GetData<ComputeBuffer>(); }
            Shader.SetGlobalBuffer(local_nameID, local_buffer);

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "Void Shader.SetGlobalBuffer(Int nameID, ComputeBuffer buffer)\r\n\r\n" +
                "Sets a global compute buffer property for all shaders.\r\n\r\n" +
                "name\r\nbuffer\r\nnameID\r\n";
        }
    }


}

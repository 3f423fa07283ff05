/*
 * Removes one command buffer from a Light at a given light event, as a graph node. Execute
 * requires an active item on the Light socket and throws GlyphInvalidDataException otherwise. It
 * then copies the event and the buffer into the local_ fields, but only from sockets that are
 * active. Last, it calls Light.RemoveCommandBuffer with whatever those fields hold. Because the
 * fields persist on the node, an inactive socket reuses the value from an earlier run, or the
 * default on a fresh node.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(UnityEngine.Rendering.LightEvent), typeof(UnityEngine.Rendering.CommandBuffer)})]
    [GlyphNode("Light/RemoveCommandBuffer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RemoveCommandBuffer (evt, buffer)")]
    public class GlyphLightRemoveCommandBuffer : GlyphOp
    {
        /// <summary>
        /// Reference Members
        /// </summary>
        public UnityEngine.Light _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Light), true, "Light", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Value Members
        /// </summary>
        public UnityEngine.Rendering.LightEvent local_evt;
        // The string "local_evt" here matches the field above. The compiler does not check such
        // strings, so renaming the field means changing both.
        [GlyphDataSocket(typeof(UnityEngine.Rendering.LightEvent), true, "evt", "local_evt", false, true, false)]
        public GlyphDataSocket evtSocket;
        public UnityEngine.Rendering.CommandBuffer local_buffer;
        // Where the evt socket passes the name of its local field, this attribute passes null.
        [GlyphDataSocket(typeof(UnityEngine.Rendering.CommandBuffer), true, "buffer", (string)null, false, true, false)]
        public GlyphDataSocket bufferSocket;
        /// <summary>
        /// Override the Execute method to
        /// implement custom method behavior.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The Light is checked before anything else, so a missing Light throws before either
            // local field is touched.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            
            if (evtSocket.isItemActive)
            {
                local_evt = evtSocket.GetData<UnityEngine.Rendering.LightEvent>();
            }
            if (bufferSocket.isItemActive)
            {
                // If bufferSocket is inactive, local_buffer keeps its earlier value, which is null
                // until some run has read one.
                local_buffer = bufferSocket.GetData<UnityEngine.Rendering.CommandBuffer>();
            }
            _refTarget.RemoveCommandBuffer(local_evt, local_buffer);
            // The removal happens before base.Execute runs, so whatever the base class does comes
            // after the change.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Light.RemoveCommandBuffer(LightEvent evt, CommandBuffer buffer)\r\n\r\nRemove command buffer from execution at a specified place.\r\n\r\nevtWhen to execute the command buffer during rendering.\r\nbufferThe buffer to execute.\r\n";
        }
    }
}

/*
 * Removes every command buffer attached to a Light at one light event, as a graph node. Execute
 * throws GlyphInvalidDataException when the Light socket has no active item. Otherwise it reads
 * the Light, refreshes local_evt only if its socket is active, and calls
 * Light.RemoveCommandBuffers. An inactive event socket reuses the event from the previous run, or
 * the enum default on a fresh node.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(UnityEngine.Rendering.LightEvent)})]
    [GlyphNode("Light/RemoveCommandBuffers", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RemoveCommandBuffers (evt)")]
    public class GlyphLightRemoveCommandBuffers : GlyphOp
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
        [GlyphDataSocket(typeof(UnityEngine.Rendering.LightEvent), true, "evt", "local_evt", false, true, false)]
        public GlyphDataSocket evtSocket;
        /// <summary>
        /// Override the Execute method to
        /// implement custom method behavior.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // _refTarget is overwritten on every run, so it holds only the Light of the latest
            // call.
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            
            if (evtSocket.isItemActive)
            {
                local_evt = evtSocket.GetData<UnityEngine.Rendering.LightEvent>();
            }
            // Example: a first run with evtSocket active carrying event E removes the buffers at
            // E. A second run with evtSocket inactive removes at E again.
            _refTarget.RemoveCommandBuffers(local_evt);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "Void Light.RemoveCommandBuffers(LightEvent evt)\r\n\r\nRemove command buffers from execution at a specified place.\r\n\r\nevtWhen to execute the command buffer during rendering.\r\n";
        }
    }
}

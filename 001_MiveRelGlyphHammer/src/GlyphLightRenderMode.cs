/*
 * Sets a Light's renderMode from a graph node. Execute demands an active Light socket and throws
 * GlyphInvalidDataException if it is not. It then takes renderMode from its socket when that
 * socket is active and assigns local_renderMode to the Light. The value field outlives each call,
 * so an inactive renderMode socket re-applies the last value read, or the enum default on a fresh
 * node.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// The GlyphNode path is the same as on GlyphLightRenderMode_Get. Only functionSignature
    /// differs between the setter and getter attributes.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(UnityEngine.LightRenderMode)})]
    [GlyphNode("Light/RenderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderMode_Set")]
    public class GlyphLightRenderMode : GlyphOp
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
        public UnityEngine.LightRenderMode local_renderMode;
        [GlyphDataSocket(typeof(UnityEngine.LightRenderMode), true, "renderMode", "local_renderMode", false, true, false)]
        public GlyphDataSocket renderModeSocket;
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
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            
            if (renderModeSocket.isItemActive)
            {
                local_renderMode = renderModeSocket.GetData<UnityEngine.LightRenderMode>();
            }
            // The assignment happens before base.Execute, so the Light is already changed when
            // control passes to the base class.
            _refTarget.renderMode = local_renderMode;
            return base.Execute(addl);
        }

        // Returns fixed text with CRLF line breaks; nothing in it depends on the node's state.
        public override string GetTooltip()
        {
            return "renderMode\r\n\r\nHow to render the light.\r\n\r\n";
        }
    }
}

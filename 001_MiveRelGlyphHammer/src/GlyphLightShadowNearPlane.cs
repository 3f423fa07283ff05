/*
 * Assigns a Light's shadowNearPlane from a float socket in a graph node. Execute first requires an
 * active Light socket and throws GlyphInvalidDataException otherwise, so nothing changes when no
 * Light is connected. It then reads shadowNearPlane only if that socket is active and writes
 * local_shadowNearPlane to the Light. An inactive socket therefore writes the last value read, or
 * 0 on a fresh node.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(float)})]
    [GlyphNode("Light/ShadowNearPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowNearPlane_Set")]
    public class GlyphLightShadowNearPlane : GlyphOp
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
        public float local_shadowNearPlane;
        [GlyphDataSocket(typeof(float), true, "shadowNearPlane", "local_shadowNearPlane", false, true, false)]
        public GlyphDataSocket shadowNearPlaneSocket;
        /// <summary>
        /// Override the Execute method to
        /// implement custom method behavior.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The exception is built from _refTargetSocket, which names the Light input as the one
            // that failed, not the value input.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            
            if (shadowNearPlaneSocket.isItemActive)
            {
                local_shadowNearPlane = shadowNearPlaneSocket.GetData<float>();
            }
            // No clamping happens here, so the float read from the socket is written as it is.
            _refTarget.shadowNearPlane = local_shadowNearPlane;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shadowNearPlane\r\n\r\nNear plane value to use for shadow frustums.\r\n\r\n";
        }
    }
}

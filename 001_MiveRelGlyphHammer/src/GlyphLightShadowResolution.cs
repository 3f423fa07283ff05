/*
 * Sets a Light's shadowResolution enum from a graph node. Execute throws GlyphInvalidDataException
 * if the Light socket is inactive, then reads the Light. It copies a LightShadowResolution from
 * its socket only when that socket is active and assigns local_shadowResolution to the Light.
 * Since the field persists, an inactive resolution socket re-applies the value from an earlier
 * run, or the enum's default on a fresh node.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// GlyphSupportsPlug lists the Light and the LightShadowResolution enum, the types of this
    /// node's two sockets.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(UnityEngine.Rendering.LightShadowResolution)})]
    [GlyphNode("Light/ShadowResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowResolution_Set")]
    public class GlyphLightShadowResolution : GlyphOp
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
        public UnityEngine.Rendering.LightShadowResolution local_shadowResolution;
        // The string "local_shadowResolution" matches the field above, so a rename must change
        // both.
        [GlyphDataSocket(typeof(UnityEngine.Rendering.LightShadowResolution), true, "shadowResolution", "local_shadowResolution", false, true, false)]
        public GlyphDataSocket shadowResolutionSocket;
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
            
            if (shadowResolutionSocket.isItemActive)
            {
                local_shadowResolution = shadowResolutionSocket.GetData<UnityEngine.Rendering.LightShadowResolution>();
            }
            // The Light is changed before base.Execute is called.
            _refTarget.shadowResolution = local_shadowResolution;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shadowResolution\r\n\r\nThe resolution of the shadow map.\r\n\r\n";
        }
    }
}

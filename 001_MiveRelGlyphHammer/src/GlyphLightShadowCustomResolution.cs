/*
 * Sets a Light's shadowCustomResolution from an int socket, as a graph node. Execute throws
 * GlyphInvalidDataException if the Light socket is inactive, then reads the Light. It refreshes
 * local_shadowCustomResolution only when that socket is active and then assigns it. The int passes
 * through as it is, so zero or negative values reach the Light unchanged, and an inactive socket
 * re-applies the previous value.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(int)})]
    [GlyphNode("Light/ShadowCustomResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCustomResolution_Set")]
    public class GlyphLightShadowCustomResolution : GlyphOp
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
        public int local_shadowCustomResolution;
        // "local_shadowCustomResolution" in this attribute is a plain string matching the field
        // above. Renaming the field without changing the string is not caught by the compiler.
        [GlyphDataSocket(typeof(int), true, "shadowCustomResolution", "local_shadowCustomResolution", false, true, false)]
        public GlyphDataSocket shadowCustomResolutionSocket;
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
            
            if (shadowCustomResolutionSocket.isItemActive)
            {
                local_shadowCustomResolution = shadowCustomResolutionSocket.GetData<int>();
            }
            _refTarget.shadowCustomResolution = local_shadowCustomResolution;
            // Returned only after the property is set, so the base class runs with the Light
            // already changed.
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shadowCustomResolution\r\n\r\nThe custom resolution of the shadow map.\r\n\r\n";
        }
    }
}

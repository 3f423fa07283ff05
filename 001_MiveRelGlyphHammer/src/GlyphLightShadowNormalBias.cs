/*
 * Writes a Light's shadowNormalBias from a float socket. Execute throws GlyphInvalidDataException
 * when the Light socket is inactive, then reads the Light. It takes a new bias only when
 * shadowNormalBiasSocket is active and assigns local_shadowNormalBias. The local field persists
 * between runs, so an inactive bias socket re-applies the last bias read.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(float)})]
    [GlyphNode("Light/ShadowNormalBias", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowNormalBias_Set")]
    public class GlyphLightShadowNormalBias : GlyphOp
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
        public float local_shadowNormalBias;
        [GlyphDataSocket(typeof(float), true, "shadowNormalBias", "local_shadowNormalBias", false, true, false)]
        public GlyphDataSocket shadowNormalBiasSocket;
        /// <summary>
        /// Override the Execute method to
        /// implement custom method behavior.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The Light is checked first, so a run without a Light leaves local_shadowNormalBias
            // as it was.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            
            if (shadowNormalBiasSocket.isItemActive)
            {
                local_shadowNormalBias = shadowNormalBiasSocket.GetData<float>();
            }
            // Example: a run that reads 0.4 sets 0.4, and a following run with the socket inactive
            // sets 0.4 again. If no read was ever made, 0 is set.
            _refTarget.shadowNormalBias = local_shadowNormalBias;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shadowNormalBias\r\n\r\nShadow mapping normal-based bias.\r\n\r\n";
        }
    }
}

/*
 * Writes a float into a Light's shadowBias from a graph node. Execute throws
 * GlyphInvalidDataException when the Light socket is inactive. Otherwise it reads the Light,
 * updates local_shadowBias only when shadowBiasSocket is active, and assigns that field to the
 * Light. No range check is made here, so any float read from the socket goes straight to the
 * property.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(float)})]
    [GlyphNode("Light/ShadowBias", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowBias_Set")]
    public class GlyphLightShadowBias : GlyphOp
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
        public float local_shadowBias;
        // "local_shadowBias" is a plain string matching the field above, so a rename must change
        // both.
        [GlyphDataSocket(typeof(float), true, "shadowBias", "local_shadowBias", false, true, false)]
        public GlyphDataSocket shadowBiasSocket;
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
            
            if (shadowBiasSocket.isItemActive)
            {
                local_shadowBias = shadowBiasSocket.GetData<float>();
            }
            // Example: a run with the socket active and 0.05 sets 0.05. A later run with the
            // socket inactive sets 0.05 again, and a fresh node with the socket inactive sets 0.
            _refTarget.shadowBias = local_shadowBias;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shadowBias\r\n\r\nShadow mapping constant bias.\r\n\r\n";
        }
    }
}

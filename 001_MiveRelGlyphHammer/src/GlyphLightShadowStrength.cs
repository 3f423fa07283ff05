/*
 * Sets a Light's shadowStrength from a float socket, as a graph node. Execute throws
 * GlyphInvalidDataException when the Light socket has no active item. Otherwise it reads the
 * Light, replaces local_shadowStrength only when shadowStrengthSocket is active, and assigns the
 * field to the Light. The field lives on the node, so an inactive value socket writes the strength
 * from the previous run, or 0 on a fresh node.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light), typeof(float)})]
    [GlyphNode("Light/ShadowStrength", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowStrength_Set")]
    public class GlyphLightShadowStrength : GlyphOp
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
        public float local_shadowStrength;
        [GlyphDataSocket(typeof(float), true, "shadowStrength", "local_shadowStrength", false, true, false)]
        public GlyphDataSocket shadowStrengthSocket;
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
            
            if (shadowStrengthSocket.isItemActive)
            {
                // Example: run one reads 0.5 and sets 0.5. Run two, with this socket inactive,
                // skips this line and sets 0.5 again.
                local_shadowStrength = shadowStrengthSocket.GetData<float>();
            }
            // The value goes to the Light as read, with no range check here.
            _refTarget.shadowStrength = local_shadowStrength;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "shadowStrength\r\n\r\nStrength of light's shadows.\r\n\r\n";
        }
    }
}

/*
 * Reads a Light's shadowStrength and offers it through a float data plug. shadowStrength_GetData
 * throws GlyphInvalidDataException when the Light socket is inactive. Otherwise it reads the Light
 * into _refTarget and returns the property boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(float)})]
    [GlyphNode("Light/ShadowStrength", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowStrength_Get")]
    public class GlyphLightShadowStrength_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(float), "shadowStrength_GetData", true, "shadowStrength", false, false)]
        public GlyphDataPlug shadowStrengthPlug;
        // The attribute above names this method by the string "shadowStrength_GetData", which the
        // compiler does not check. Each call reads the Light anew.
        public object shadowStrength_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.shadowStrength;
        }

        public override string GetTooltip()
        {
            return "shadowStrength\r\n\r\nStrength of light's shadows.\r\n\r\n";
        }
    }
}

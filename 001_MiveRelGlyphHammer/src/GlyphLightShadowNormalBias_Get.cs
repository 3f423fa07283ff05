/*
 * Reads a Light's shadowNormalBias and offers it as a float plug. shadowNormalBias_GetData throws
 * GlyphInvalidDataException when the Light socket is inactive. Otherwise it returns the current
 * value boxed as object, overwriting _refTarget with the Light on each call.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(float)})]
    [GlyphNode("Light/ShadowNormalBias", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowNormalBias_Get")]
    public class GlyphLightShadowNormalBias_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(float), "shadowNormalBias_GetData", true, "shadowNormalBias", false, false)]
        public GlyphDataPlug shadowNormalBiasPlug;
        // The string "shadowNormalBias_GetData" in the attribute above must match this method's
        // name, and the compiler does not check it. With no Light it throws rather than returning
        // a default.
        public object shadowNormalBias_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.shadowNormalBias;
        }

        public override string GetTooltip()
        {
            return "shadowNormalBias\r\n\r\nShadow mapping normal-based bias.\r\n\r\n";
        }
    }
}

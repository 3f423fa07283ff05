/*
 * Reads a Light's shadowBias and passes it to other nodes through a float data plug.
 * shadowBias_GetData checks that the Light socket has an active item and throws
 * GlyphInvalidDataException if not. Otherwise it returns the current value boxed as object. It
 * keeps no value of its own apart from the last Light, held in _refTarget.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(float)})]
    [GlyphNode("Light/ShadowBias", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowBias_Get")]
    public class GlyphLightShadowBias_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(float), "shadowBias_GetData", true, "shadowBias", false, false)]
        public GlyphDataPlug shadowBiasPlug;
        // The plug attribute above names this method by string, so the method name and that string
        // must change together. With no Light it throws rather than returning a default.
        public object shadowBias_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.shadowBias;
        }

        public override string GetTooltip()
        {
            return "shadowBias\r\n\r\nShadow mapping constant bias.\r\n\r\n";
        }
    }
}

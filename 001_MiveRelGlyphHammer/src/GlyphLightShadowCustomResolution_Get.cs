/*
 * Exposes a Light's shadowCustomResolution as an int data plug. shadowCustomResolution_GetData
 * throws GlyphInvalidDataException when the Light socket is inactive. Otherwise it fetches the
 * Light anew and returns the property boxed as object. There is no Execute override, so this
 * method is the only place the Light is read.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(int)})]
    [GlyphNode("Light/ShadowCustomResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowCustomResolution_Get")]
    public class GlyphLightShadowCustomResolution_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(int), "shadowCustomResolution_GetData", true, "shadowCustomResolution", false, false)]
        public GlyphDataPlug shadowCustomResolutionPlug;
        // The plug attribute refers to this method by the string "shadowCustomResolution_GetData",
        // so the two names must stay identical.
        public object shadowCustomResolution_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.shadowCustomResolution;
        }

        public override string GetTooltip()
        {
            return "shadowCustomResolution\r\n\r\nThe custom resolution of the shadow map.\r\n\r\n";
        }
    }
}

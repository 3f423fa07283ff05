/*
 * Exposes a Light's shadowResolution as a LightShadowResolution data plug.
 * shadowResolution_GetData throws GlyphInvalidDataException when the Light socket is inactive.
 * Otherwise it reads the Light and returns the enum value boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Here the value type appears in GlyphSupportsSocket, while the setter class lists it in
    /// GlyphSupportsPlug.
    /// </summary>
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.Rendering.LightShadowResolution)})]
    [GlyphNode("Light/ShadowResolution", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowResolution_Get")]
    public class GlyphLightShadowResolution_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(UnityEngine.Rendering.LightShadowResolution), "shadowResolution_GetData", true, "shadowResolution", false, false)]
        public GlyphDataPlug shadowResolutionPlug;
        // The plug attribute names this method by string, so the method name and the string must
        // change together.
        public object shadowResolution_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.shadowResolution;
        }

        public override string GetTooltip()
        {
            return "shadowResolution\r\n\r\nThe resolution of the shadow map.\r\n\r\n";
        }
    }
}

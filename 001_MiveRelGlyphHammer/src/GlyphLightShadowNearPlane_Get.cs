/*
 * Supplies a Light's shadowNearPlane to other nodes through a float plug. shadowNearPlane_GetData
 * throws GlyphInvalidDataException when the Light socket is inactive. Otherwise it stores the
 * Light in _refTarget and returns the property, boxed because the return type is object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(float)})]
    [GlyphNode("Light/ShadowNearPlane", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ShadowNearPlane_Get")]
    public class GlyphLightShadowNearPlane_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(float), "shadowNearPlane_GetData", true, "shadowNearPlane", false, false)]
        public GlyphDataPlug shadowNearPlanePlug;
        // The attribute above binds this method to the plug by the string
        // "shadowNearPlane_GetData". Every call re-reads both the Light and the property, so the
        // result follows later changes to the Light.
        public object shadowNearPlane_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.shadowNearPlane;
        }

        public override string GetTooltip()
        {
            return "shadowNearPlane\r\n\r\nNear plane value to use for shadow frustums.\r\n\r\n";
        }
    }
}

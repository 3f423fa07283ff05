/*
 * Reads a Light's spotAngle and offers it as a float plug. spotAngle_GetData throws
 * GlyphInvalidDataException when the Light socket is inactive. Otherwise it stores the Light in
 * _refTarget and returns the angle boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(float)})]
    [GlyphNode("Light/SpotAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SpotAngle_Get")]
    public class GlyphLightSpotAngle_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(float), "spotAngle_GetData", true, "spotAngle", false, false)]
        public GlyphDataPlug spotAnglePlug;
        // The plug attribute above binds this method by the string "spotAngle_GetData", so the
        // name and the string must stay equal. Each call re-reads the Light.
        public object spotAngle_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.spotAngle;
        }

        public override string GetTooltip()
        {
            return "spotAngle\r\n\r\nThe angle of the light's spotlight cone in degrees.\r\n\r\n";
        }
    }
}

/*
 * Reads a Light's shadows setting and offers it as a LightShadows plug. shadows_GetData throws
 * GlyphInvalidDataException when the Light socket is inactive. Otherwise it fetches the Light and
 * returns the enum value boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.LightShadows)})]
    [GlyphNode("Light/Shadows", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Shadows_Get")]
    public class GlyphLightShadows_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(UnityEngine.LightShadows), "shadows_GetData", true, "shadows", false, false)]
        public GlyphDataPlug shadowsPlug;
        // The plug attribute refers to this method by the string "shadows_GetData", so a rename
        // must update both. No value is cached between calls beyond _refTarget.
        public object shadows_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.shadows;
        }

        public override string GetTooltip()
        {
            return "shadows\r\n\r\nHow this light casts shadows\r\n\r\n";
        }
    }
}

/*
 * Reads a Light's type and offers it as a LightType data plug. type_GetData throws
 * GlyphInvalidDataException when the Light socket is inactive. Otherwise it reads the Light and
 * returns its type boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.LightType)})]
    [GlyphNode("Light/Type", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Type_Get")]
    public class GlyphLightType_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(UnityEngine.LightType), "type_GetData", true, "type", false, false)]
        public GlyphDataPlug typePlug;
        // The attribute above names this method by the string "type_GetData", which the compiler
        // does not check. With no Light it throws rather than returning a default.
        public object type_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.type;
        }

        public override string GetTooltip()
        {
            return "type\r\n\r\nThe type of the light.\r\n\r\n";
        }
    }
}

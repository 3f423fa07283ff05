/*
 * Reads a Light's renderMode and hands it out through a data plug. The class has no Execute
 * override, so its work is in renderMode_GetData. That method throws GlyphInvalidDataException
 * when the Light socket is inactive and otherwise returns the current renderMode boxed as object.
 */
using UnityEngine;
using UnityEngine.Rendering;
using MiveRel.GlyphHammer;
using Type = System.Type;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Light)})]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.LightRenderMode)})]
    [GlyphNode("Light/RenderMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RenderMode_Get")]
    public class GlyphLightRenderMode_Get : GlyphNoOp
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
        [GlyphDataPlug(typeof(UnityEngine.LightRenderMode), "renderMode_GetData", true, "renderMode", false, false)]
        public GlyphDataPlug renderModePlug;
        // The attribute above names this method by the string "renderMode_GetData". The compiler
        // does not check that string, so a rename must change both. Each call reads the Light
        // again instead of relying on _refTarget from an earlier call.
        public object renderMode_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.Light>();
            return _refTarget.renderMode;
        }

        public override string GetTooltip()
        {
            return "renderMode\r\n\r\nHow to render the light.\r\n\r\n";
        }
    }
}

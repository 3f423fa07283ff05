/*
 * Exposes the current reflection bounce count as an int data plug; the node does nothing when
 * executed.
 */
using UnityEngine;


namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderSettings/ReflectionBounces", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ReflectionBounces_Get")]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphRenderSettingsReflectionBounces_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(int), "reflectionBounces_GetData", true, "reflectionBounces", false, false)]
        public GlyphDataPlug reflectionBouncesPlug;
        /// <summary>
        /// Returns RenderSettings.reflectionBounces boxed as object, read fresh on every request so
        /// it reflects any earlier setter node.
        /// </summary>
        public object reflectionBounces_GetData() { return RenderSettings.reflectionBounces; }

        public override string GetTooltip()
        {
            return "reflectionBounces\r\n\r\nThe number of times a reflection includes other reflections.\r\n\r\n";
        }
    }
}

/*
 * Exposes the current global transparency sort mode on a data plug. The node has no inputs and no
 * Execute override.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(UnityEngine.TransparencySortMode))]
    [GlyphNode("GraphicsSettings/TransparencySortMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TransparencySortMode_Get")]
    public class GlyphGraphicsSettingsTransparencySortMode_Get : GlyphNoOp
    {
        /// <summary>
        /// Each call reads the static property afresh and returns the enum boxed.
        /// </summary>
        public System.Object transparencySortMode_GetData()
        {
            return UnityEngine.Rendering.GraphicsSettings.transparencySortMode;
        }

        public override string GetTooltip()
        {
            return @"transparencySortMode

Transparent object sorting mode.

";
        }

        [GlyphDataPlug(typeof(UnityEngine.TransparencySortMode), "transparencySortMode_GetData", true, "transparencySortMode", false, false)]
        public GlyphDataPlug transparencySortModePlug;

    }
}

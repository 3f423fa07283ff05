/*
 * Publishes the current global transparency sort axis on a Vector3 data plug. The node has no
 * inputs and no Execute override.
 */
using UnityEngine;
using UnityEngine.Rendering;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
    [GlyphNode("GraphicsSettings/TransparencySortAxis", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TransparencySortAxis_Get")]
    public class GlyphGraphicsSettingsTransparencySortAxis_Get : GlyphNoOp
    {
        /// <summary>
        /// Reads the static property on each request, so the value is current rather than cached.
        /// The Vector3 is returned boxed.
        /// </summary>
        public System.Object transparencySortAxis_GetData()
        {
            return UnityEngine.Rendering.GraphicsSettings.transparencySortAxis;
        }

        public override string GetTooltip()
        {
            return @"transparencySortAxis

An axis that describes the direction along which the distances of objects are measured for the purpose of sorting.

";
        }

        [GlyphDataPlug(typeof(UnityEngine.Vector3), "transparencySortAxis_GetData", true, "transparencySortAxis", false, false)]
        public GlyphDataPlug transparencySortAxisPlug;

    }
}

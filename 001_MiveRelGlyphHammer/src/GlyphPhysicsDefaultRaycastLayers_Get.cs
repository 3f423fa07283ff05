//*************************  GLYPHHAMMER_G2UGENERATED  **************************//

using UnityEngine;
using Random = UnityEngine.Random;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Node exposing the built-in DefaultRaycastLayers mask as an int output. It can feed the
    /// layerMask socket of a query node instead of the default of 1.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics/DefaultRaycastLayers", 100, 100, 0, 8, 0, 20, functionSignature = "DefaultRaycastLayers_Get")]
    [GlyphSupportsSocket(new[] {typeof(int)})]
    public class GlyphPhysicsDefaultRaycastLayers_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(int), "DefaultRaycastLayers_GetData", true, "DefaultRaycastLayers", false)]
        public GlyphDataPlug DefaultRaycastLayersPlug;

        // Physics.DefaultRaycastLayers is a constant, so this getter returns the same value on
        // every call.
        public object DefaultRaycastLayers_GetData()
        {
           return Physics.DefaultRaycastLayers;
        }

        public override string GetTooltip()
        {
           return "DefaultRaycastLayers\r\n\r\nLayer mask constant to select default raycast layers.\r\n\r\n";
        }
    }
}

/*
 * Exposes Physics.IgnoreRaycastLayer as an int plug. IgnoreRaycastLayer_GetData reads the constant
 * on each call, and the node has no inputs and no Execute override.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new System.Type[] { typeof(int) })]
    [GlyphNodeAttribute(@"Physics/Physics/IgnoreRaycastLayer", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IgnoreRaycastLayer_Get")]
    public class GlyphPhysicsIgnoreRaycastLayer_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(int), "IgnoreRaycastLayer_GetData", true, "IgnoreRaycastLayer", false, false)]
        public GlyphDataPlug IgnoreRaycastLayerPlug;

        public object IgnoreRaycastLayer_GetData()
        {
            // Boxed to object because the plug getter's return type is object.
            return UnityEngine.Physics.IgnoreRaycastLayer;
        }

        public override string GetTooltip()
        {
            return @"IgnoreRaycastLayer

Layer mask constant to select ignore raycast layer.

";
        }

    }
}

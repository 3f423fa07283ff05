/*
 * Reads Physics.gravity live whenever the gravity plug is queried, with no Execute step and no
 * cache, so it reports whatever the setter node or any other code last assigned.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new System.Type[] { typeof(UnityEngine.Vector3) })]
    [GlyphNodeAttribute(@"Physics/Physics/Gravity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Gravity_Get")]
    public class GlyphPhysicsGravity_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector3), "gravity_GetData", true, "gravity", false, false)]
        public GlyphDataPlug gravityPlug;

        public object gravity_GetData()
        {
            // The Vector3 is boxed into an object on every call.
            return UnityEngine.Physics.gravity;
        }

        public override string GetTooltip()
        {
            return @"gravity

The gravity applied to all rigid bodies in the scene.

";
        }

    }
}

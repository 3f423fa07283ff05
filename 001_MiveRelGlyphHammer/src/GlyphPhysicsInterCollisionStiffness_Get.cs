/*
 * Reads Physics.interCollisionStiffness live in interCollisionStiffness_GetData and keeps no copy.
 * The plug therefore reports the current global value rather than one captured at an earlier
 * execution.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute(@"Physics/Physics/InterCollisionStiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InterCollisionStiffness_Get")]
    public class GlyphPhysicsInterCollisionStiffness_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(float), "interCollisionStiffness_GetData", true, "interCollisionStiffness", false, false)]
        public GlyphDataPlug interCollisionStiffnessPlug;

        public object interCollisionStiffness_GetData()
        {
            // Boxed to object to match the plug getter's signature.
            return UnityEngine.Physics.interCollisionStiffness;
        }

        public override string GetTooltip()
        {
            return @"interCollisionStiffness

Sets the cloth inter-collision stiffness.

";
        }

    }
}

/*
 * Reads Physics.interCollisionDistance directly in interCollisionDistance_GetData, with no caching
 * or Execute step. It therefore reflects the latest write by the setter node or any other code.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute(@"Physics/Physics/InterCollisionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InterCollisionDistance_Get")]
    public class GlyphPhysicsInterCollisionDistance_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(float), "interCollisionDistance_GetData", true, "interCollisionDistance", false, false)]
        public GlyphDataPlug interCollisionDistancePlug;

        public object interCollisionDistance_GetData()
        {
            // The float is boxed to object for the plug.
            return UnityEngine.Physics.interCollisionDistance;
        }

        public override string GetTooltip()
        {
            return @"interCollisionDistance

Sets the minimum separation distance for cloth inter-collision.

";
        }

    }
}

/*
 * Writes Physics.interCollisionDistance, a global cloth setting, on every execution. It uses the
 * float from its socket when that socket is active and otherwise the value held from the last run.
 * A fresh node with nothing wired writes 0.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute(@"Physics/Physics/InterCollisionDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InterCollisionDistance_Set")]
    public class GlyphPhysicsInterCollisionDistance : GlyphOp
    {
        public float local_interCollisionDistance;
        [GlyphDataSocketAttribute(typeof(float), true, "interCollisionDistance", "local_interCollisionDistance", false, true, false)]
        public GlyphDataSocket interCollisionDistanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.interCollisionDistanceSocket.isItemActive == true)
            {
                this.local_interCollisionDistance = this.interCollisionDistanceSocket.GetData<float>();
            }
            // Assigned unconditionally, so rerunning the node overwrites any value set elsewhere
            // since its last run.
            UnityEngine.Physics.interCollisionDistance = this.local_interCollisionDistance;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"interCollisionDistance

Sets the minimum separation distance for cloth inter-collision.

";
        }

    }
}

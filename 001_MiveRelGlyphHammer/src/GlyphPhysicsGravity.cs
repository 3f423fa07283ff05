/*
 * Sets the scene-wide Physics.gravity each time the node executes. The vector comes from
 * gravitySocket when that socket is active; otherwise the node reuses local_gravity. A fresh node
 * whose socket stays inactive writes Vector3.zero, so bodies stop falling.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Vector3) })]
    [GlyphNodeAttribute(@"Physics/Physics/Gravity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Gravity_Set")]
    public class GlyphPhysicsGravity : GlyphOp
    {
        public UnityEngine.Vector3 local_gravity;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector3), true, "gravity", "local_gravity", false, true, false)]
        public GlyphDataSocket gravitySocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.gravitySocket.isItemActive == true)
            {
                this.local_gravity = this.gravitySocket.GetData<UnityEngine.Vector3>();
            }
            // Assigned on every run, even when the socket supplied nothing new.
            UnityEngine.Physics.gravity = this.local_gravity;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"gravity

The gravity applied to all rigid bodies in the scene.

";
        }

    }
}

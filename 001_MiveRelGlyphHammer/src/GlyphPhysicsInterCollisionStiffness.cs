/*
 * Writes Physics.interCollisionStiffness, a global cloth setting, each time the node executes. It
 * takes the float from its socket if that socket is active and otherwise reuses the held value. On
 * a fresh, unwired node that value is 0.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(float) })]
    [GlyphNodeAttribute(@"Physics/Physics/InterCollisionStiffness", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InterCollisionStiffness_Set")]
    public class GlyphPhysicsInterCollisionStiffness : GlyphOp
    {
        public float local_interCollisionStiffness;
        [GlyphDataSocketAttribute(typeof(float), true, "interCollisionStiffness", "local_interCollisionStiffness", false, true, false)]
        public GlyphDataSocket interCollisionStiffnessSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.interCollisionStiffnessSocket.isItemActive == true)
            {
                this.local_interCollisionStiffness = this.interCollisionStiffnessSocket.GetData<float>();
            }
            // Assigned on every run, replacing whatever stiffness other code set since the last
            // execution.
            UnityEngine.Physics.interCollisionStiffness = this.local_interCollisionStiffness;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"interCollisionStiffness

Sets the cloth inter-collision stiffness.

";
        }

    }
}

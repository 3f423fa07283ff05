/*
 * Wraps Physics.IgnoreLayerCollision. Each execution takes layer1, layer2 and the ignore flag from
 * active sockets, keeps the previous value for any inactive one, and sets the ignore state for
 * that layer pair. The setting is global to the physics scene, and the GetIgnoreLayerCollision
 * node can read it back. No data plug is produced.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(int), typeof(int), typeof(bool) })]
    [GlyphNodeAttribute(@"Physics/Physics/IgnoreLayerCollision", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IgnoreLayerCollision (layer1, layer2, ignore)")]
    public class GlyphPhysicsIgnoreLayerCollision : GlyphOp
    {
        // All three inputs start at 0 or false, so a fresh unwired node calls
        // IgnoreLayerCollision(0, 0, false), which turns collisions within layer 0 back on.
        public int local_layer1;
        [GlyphDataSocketAttribute(typeof(int), true, "layer1", "local_layer1", false, true, false)]
        public GlyphDataSocket layer1Socket;

        public int local_layer2;
        [GlyphDataSocketAttribute(typeof(int), true, "layer2", "local_layer2", false, true, false)]
        public GlyphDataSocket layer2Socket;

        public bool local_ignore;
        [GlyphDataSocketAttribute(typeof(bool), true, "ignore", "local_ignore", false, true, false)]
        public GlyphDataSocket ignoreSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.layer1Socket.isItemActive == true)
            {
                this.local_layer1 = this.layer1Socket.GetData<int>();
            }
            if (this.layer2Socket.isItemActive == true)
            {
                this.local_layer2 = this.layer2Socket.GetData<int>();
            }
            if (this.ignoreSocket.isItemActive == true)
            {
                this.local_ignore = this.ignoreSocket.GetData<bool>();
            }
            // Runs on every execution, so repeated runs with the same inputs simply reapply the
            // same setting.
            UnityEngine.Physics.IgnoreLayerCollision(this.local_layer1, this.local_layer2, this.local_ignore);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Physics.IgnoreLayerCollision(Int layer1, Int layer2, Bool ignore)

Makes the collision detection system ignore all collisions between any collider in layer1 and any collider in layer2.

Note that IgnoreLayerCollision will reset the trigger state of affected colliders, so you might receive OnTriggerExit and OnTriggerEnter messages in response to calling this.

layer1
layer2
ignore
";
        }
    }
}

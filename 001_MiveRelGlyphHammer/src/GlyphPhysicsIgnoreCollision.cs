/*
 * Wraps Physics.IgnoreCollision. Each execution refreshes both colliders and the ignore flag from
 * whichever sockets are active, then applies the flag to that collider pair. Inputs from inactive
 * sockets keep their last value, so a node can be rerun with only the ignore flag rewired. The
 * node produces no data plug; it only changes physics state before returning base.Execute.
 */
namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] { typeof(UnityEngine.Collider), typeof(UnityEngine.Collider), typeof(bool) })]
    [GlyphNodeAttribute(@"Physics/Physics/IgnoreCollision", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IgnoreCollision (collider1, collider2, ignore)")]
    public class GlyphPhysicsIgnoreCollision : GlyphOp
    {
        public UnityEngine.Collider local_collider1;
        // Unlike the value sockets, the collider sockets pass null in the position where the
        // others give their local_ field name.
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider), true, "collider1", null, false, true, false)]
        public GlyphDataSocket collider1Socket;

        public UnityEngine.Collider local_collider2;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider), true, "collider2", null, false, true, false)]
        public GlyphDataSocket collider2Socket;

        // Starts false, so a fresh node with no ignore input re-enables collisions between the
        // pair.
        public bool local_ignore;
        [GlyphDataSocketAttribute(typeof(bool), true, "ignore", "local_ignore", false, true, false)]
        public GlyphDataSocket ignoreSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (this.collider1Socket.isItemActive == true)
            {
                this.local_collider1 = this.collider1Socket.GetData<UnityEngine.Collider>();
            }
            if (this.collider2Socket.isItemActive == true)
            {
                this.local_collider2 = this.collider2Socket.GetData<UnityEngine.Collider>();
            }
            if (this.ignoreSocket.isItemActive == true)
            {
                this.local_ignore = this.ignoreSocket.GetData<bool>();
            }
            UnityEngine.Physics.IgnoreCollision(this.local_collider1, this.local_collider2, this.local_ignore);
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void Physics.IgnoreCollision(Collider collider1, Collider collider2, Bool ignore)

Makes the collision detection system ignore all collisions between collider1 and collider2.

startStart point.
endEnd point.
ignoreIgnore collision.
collider1
collider2
";
        }
    }
}

/*
 * Checks physics glyph nodes in two ways: on the Physics sample scene, and on small graphs built
 * in code with GraphBuilder. Each check then reads the captured log lines, the node error flags
 * and the engine objects the nodes changed. Each graph sets execution order with Then and data
 * flow with Link, and Run starts chains by message name. The collision case calls Load and then
 * sends the engine message straight to the object.
 */
using System.Linq;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class PhysicsTests
    {
        [Fact]
        public void StartSetsTheBodyReadsItBackAndTheRayHitsNothing()
        {
            var go = Repo.Scene("Physics");
            using (var log = new LogCapture())
            {
                go.SendMessage("Start");
                // The first logged line is left out of the comparison, and the other four must
                // come in chain order.
                Assert.Equal(new[] { "2.5", "0.4", "(0.0, 3.0, 4.0)", "False" }, log.Lines.Skip(1));
                Assert.Empty(log.Errors);
            }
            // The body read back here holds the values the Start chain logged: mass 2.5 and
            // velocity (0, 3, 4).
            var body = go.GetComponent<Rigidbody>();
            Assert.Equal(2.5f, body.mass);
            Assert.Equal(new Vector3(0, 3, 4), body.velocity);
        }

        [Fact]
        public void AnUnconnectedTargetThrowsAndStopsTheChain()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int setter = g.Node(typeof(GlyphRigidbodyMass), ("local_mass", 3f));
            int log = g.Node(typeof(GlyphDebugLog));
            // The setter has no target linked, so the Log after it must never run; the empty Lines
            // below shows the chain stopped at the throwing node.
            g.Then(g.EventNode, setter).Then(setter, log);
            // a getter with no target, pulled by the first Log of the Update chain
            int getter = GraphBuilder.PulledOnUpdate(behaviour, typeof(GlyphRigidbodyVelocity_Get), "velocityPlug");

            var capture = g.Run("Start", "Update");
            Assert.Empty(capture.Lines);
            // There are two errors: one from the Start setter and one from the getter pulled on
            // Update. The Update chain logs nothing either.
            Assert.Equal(2, capture.Errors.Count);
            Assert.True(g.Get<GlyphRigidbodyMass>(setter).hasError);
            Assert.True(g.Get<GlyphRigidbodyVelocity_Get>(getter).hasError);
            // The target is still unlinked, so calling Execute outside any chain throws again.
            Assert.Throws<GlyphInvalidDataException>(() => g.Get<GlyphRigidbodyMass>(setter).Execute());
        }

        [Fact]
        public void ASetterAppliesItsStoredValueUnlessTheInputIsConnected()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var body = behaviour.gameObject.AddComponent<Rigidbody>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Variable("body", body);
            int mass = g.Node(typeof(GlyphRigidbodyMass), ("local_mass", 4f));
            int drag = g.Node(typeof(GlyphRigidbodyDrag), ("local_drag", 0.5f));
            int readMass = g.Node(typeof(GlyphRigidbodyMass_Get));
            // Mass runs before drag, so when drag pulls readMass through its linked dragSocket,
            // the body already has mass 4. Drag therefore gets 4 instead of its stored 0.5.
            g.Then(g.EventNode, mass).Then(mass, drag)
                .Link(target, "variablePlug", mass, "_refTargetSocket")
                .Link(target, "variablePlug", drag, "_refTargetSocket")
                .Link(target, "variablePlug", readMass, "_refTargetSocket")
                .Link(readMass, "massPlug", drag, "dragSocket");

            g.Run("Start");
            Assert.Equal(4f, body.mass);
            Assert.Equal(4f, body.drag);
            // The linked value is also written into local_drag and replaces the stored 0.5.
            Assert.Equal(4f, g.Get<GlyphRigidbodyDrag>(drag).local_drag);
        }

        [Fact]
        public void ARaycastHitSetterHandsOnTheChangedHit()
        {
            var g = new GraphBuilder(GraphBuilder.NewBehaviour(), typeof(GlyphEventStart));
            int hit = g.Variable("hit", new RaycastHit());
            int set = g.Node(typeof(GlyphRaycastHitBarycentricCoordinate), ("local_barycentricCoordinate", new Vector3(0.2f, 0.3f, 0.5f)));
            int read = g.Node(typeof(GlyphRaycastHitBarycentricCoordinate_Get)), log = g.Node(typeof(GlyphDebugLog));
            // RaycastHit is a value type, so the read takes the hit from the setter's result plug,
            // which carries the new coordinate.
            g.Then(g.EventNode, set).Then(set, log).Link(hit, "variablePlug", set, "_refTargetSocket");
            g.Link(set, "result", read, "_refTargetSocket").Link(read, "barycentricCoordinatePlug", log, "messageSocket");

            Assert.Equal(new[] { new Vector3(0.2f, 0.3f, 0.5f).ToString() }, g.Run("Start").Lines);
        }

        [Fact]
        public void ACollisionMessageRunsTheCollisionChainAndHandsTheCollisionOn()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventOnCollisionEnter));
            int other = g.Node(typeof(GlyphCollisionRigidbody_Get));
            int mass = g.Node(typeof(GlyphRigidbodyMass), ("local_mass", 9f));
            int impulse = g.Node(typeof(GlyphCollisionImpulse_Get));
            int log = g.Node(typeof(GlyphDebugLog));
            // The event's collisionPlug feeds both getters. The rigidbody getter hands a body to
            // the mass setter's target, and the impulse getter hands (0, 5, 0) to the Log.
            g.Then(g.EventNode, mass).Then(mass, log)
                .Link(g.EventNode, "collisionPlug", other, "_refTargetSocket")
                .Link(other, "rigidbodyPlug", mass, "_refTargetSocket")
                .Link(g.EventNode, "collisionPlug", impulse, "_refTargetSocket")
                .Link(impulse, "impulsePlug", log, "messageSocket");
            // Load is called here because the chain is started by the SendMessage below, not by
            // Run.
            g.Load();

            var wall = new GameObject("Wall");
            var wallBody = wall.AddComponent<Rigidbody>();
            // The collider sits on the wall, which also holds wallBody, and the mass check at the
            // end expects the collision's rigidbody to be that body.
            var collision = new Collision { collider = wall.AddComponent<BoxCollider>(), impulse = new Vector3(0, 5, 0) };
            using (var capture = new LogCapture())
            {
                behaviour.gameObject.SendMessage("OnCollisionEnter", collision);
                Assert.Equal(new[] { "(0.0, 5.0, 0.0)" }, capture.Lines);
            }
            // The 9 comes from the setter's stored local_mass, because its value socket has no
            // link.
            Assert.Equal(9f, wallBody.mass);
        }
    }
}

using System.Linq;
using Example;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class PhysicsTests
    {
        /// <summary>A variable node of the behaviour that holds the body, as the editor saves one.</summary>
        static int BodyNode(GraphBuilder g, GlyphBehaviour behaviour, Rigidbody body)
        {
            behaviour.rigidbodyVariables.Add(new GlyphRigidbodyArray("body") { id = 7, values = new Component[] { body } });
            int node = g.Node(typeof(GlyphVariableContainer));
            var saved = behaviour.serializedGraphs.Last().serializedNodes.Find(n => n.id == node);
            saved.otherBehaviour = behaviour;
            saved.vfID = 7;
            return node;
        }

        /// <summary>Unity's serializer saves a null string as ""; the builder leaves it null.</summary>
        static void Load(GraphBuilder g, GlyphBehaviour behaviour)
        {
            foreach (var con in behaviour.serializedGraphs.SelectMany(sg => sg.serializedNodes).SelectMany(n => n.connectors))
            {
                con.localDataFieldName = con.localDataFieldName ?? string.Empty;
            }
            g.Load();
        }

        [Fact]
        public void StartSetsTheBodyReadsItBackAndTheRayHitsNothing()
        {
            var objects = Player.LoadScene(Repo.Path("example/Assets/Scenes/Physics.json"));
            using (var log = new LogCapture())
            {
                objects[0].SendMessage("Start");
                Assert.Equal(new[] { "2.5", "0.4", "(0.0, 3.0, 4.0)", "False" }, log.Lines.Skip(1));
                Assert.Empty(log.Errors);
            }
            var body = objects[0].GetComponent<Rigidbody>();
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
            g.Then(g.EventNode, setter).Then(setter, log);
            // a getter with no target, pulled by the first Log of the Update chain
            var h = new GraphBuilder(behaviour, typeof(GlyphEventUpdate));
            int getter = h.Node(typeof(GlyphRigidbodyVelocity_Get));
            int log2 = h.Node(typeof(GlyphDebugLog));
            int log3 = h.Node(typeof(GlyphDebugLog));
            h.Then(h.EventNode, log2).Then(log2, log3).Link(getter, "velocityPlug", log2, "messageSocket");
            Load(g, behaviour);

            using (var capture = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                behaviour.gameObject.SendMessage("Update");
                Assert.Empty(capture.Lines);
                Assert.Equal(2, capture.Errors.Count);
            }
            Assert.True(g.Get<GlyphRigidbodyMass>(setter).hasError);
            Assert.True(h.Get<GlyphRigidbodyVelocity_Get>(getter).hasError);
            Assert.Throws<GlyphInvalidDataException>(() => g.Get<GlyphRigidbodyMass>(setter).Execute());
        }

        [Fact]
        public void ASetterAppliesItsStoredValueUnlessTheInputIsConnected()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var body = behaviour.gameObject.AddComponent<Rigidbody>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = BodyNode(g, behaviour, body);
            int mass = g.Node(typeof(GlyphRigidbodyMass), ("local_mass", 4f));
            int drag = g.Node(typeof(GlyphRigidbodyDrag), ("local_drag", 0.5f));
            int readMass = g.Node(typeof(GlyphRigidbodyMass_Get));
            g.Then(g.EventNode, mass).Then(mass, drag)
                .Link(target, "variablePlug", mass, "_refTargetSocket")
                .Link(target, "variablePlug", drag, "_refTargetSocket")
                .Link(target, "variablePlug", readMass, "_refTargetSocket")
                .Link(readMass, "massPlug", drag, "dragSocket");
            Load(g, behaviour);

            behaviour.gameObject.SendMessage("Start");
            Assert.Equal(4f, body.mass);
            Assert.Equal(4f, body.drag);
            Assert.Equal(4f, g.Get<GlyphRigidbodyDrag>(drag).local_drag);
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
            g.Then(g.EventNode, mass).Then(mass, log)
                .Link(g.EventNode, "collisionPlug", other, "_refTargetSocket")
                .Link(other, "rigidbodyPlug", mass, "_refTargetSocket")
                .Link(g.EventNode, "collisionPlug", impulse, "_refTargetSocket")
                .Link(impulse, "impulsePlug", log, "messageSocket");
            Load(g, behaviour);

            var wall = new GameObject("Wall");
            var wallBody = wall.AddComponent<Rigidbody>();
            var collision = new Collision { collider = wall.AddComponent<BoxCollider>(), impulse = new Vector3(0, 5, 0) };
            using (var capture = new LogCapture())
            {
                behaviour.gameObject.SendMessage("OnCollisionEnter", collision);
                Assert.Equal(new[] { "(0.0, 5.0, 0.0)" }, capture.Lines);
            }
            Assert.Equal(9f, wallBody.mass);
        }
    }
}

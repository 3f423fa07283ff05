using System.Linq;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    /// <summary>Hands a graph the filter, object and collider that a test sets up.</summary>
    public class Physics2DFixture : GlyphNoOp
    {
        public static ContactFilter2D filter;
        public static GameObject obj;

        [GlyphDataPlug(typeof(ContactFilter2D), "FilterGetData", true, "filter", false, false)]
        public GlyphDataPlug filterPlug;
        [GlyphDataPlug(typeof(GameObject), "ObjGetData", true, "obj", false, false)]
        public GlyphDataPlug objPlug;
        [GlyphDataPlug(typeof(Collider2D), "ColliderGetData", true, "collider", false, false)]
        public GlyphDataPlug colliderPlug;

        public object FilterGetData() { return filter; }
        public object ObjGetData() { return obj; }
        public object ColliderGetData() { return obj.GetComponent<Collider2D>(); }
    }

    public class Physics2DTests
    {
        [Fact]
        public void StartGraphSetsTheBodyReadsBackAndCastsIntoAnEmptyWorld()
        {
            var go = Repo.Scene("Physics2D");
            using (var log = new LogCapture())
            {
                go.SendMessage("Start");
                Assert.Equal(new[] { "2.5", "0.5", "False", "-Infinity", "Infinity", "0" }, log.Lines);
                Assert.Empty(log.Errors);
            }
            var body = go.GetComponent<Rigidbody2D>();
            Assert.Equal(2.5f, body.mass);
            Assert.Equal(0.5f, body.gravityScale);
        }

        [Fact]
        public void SetterUsesItsLocalValueAndAnUnconnectedTargetStopsTheChain()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var body = behaviour.gameObject.AddComponent<Rigidbody2D>();
            var b = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int container = b.Variable("body", body);
            int mass = b.Node(typeof(GlyphRigidbody2DMass), ("local_mass", 3f));
            int gravity = b.Node(typeof(GlyphRigidbody2DGravityScale), ("local_gravityScale", 0.25f));
            int log = b.Node(typeof(GlyphDebugLog));
            b.Then(b.EventNode, container).Then(container, mass).Then(mass, gravity).Then(gravity, log);
            b.Link(container, "variablePlug", mass, "_refTargetSocket");

            var capture = b.Run("Start");
            Assert.Equal(3f, body.mass);          // mass socket unconnected: local_mass applies
            Assert.Equal(1f, body.gravityScale);  // no target: nothing written
            Assert.Empty(capture.Lines);          // and the chain stopped before the log
            Assert.StartsWith("Glyph: Data Socket (_refTargetSocket)", Assert.Single(capture.Errors));
            Assert.True(b.Get<GlyphNode>(gravity).hasError);
        }

        [Fact]
        public void TheBodyStandsAndTurnsWithItsTransform()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var body = behaviour.gameObject.AddComponent<Rigidbody2D>();
            behaviour.transform.SetPositionAndRotation(new Vector3(3, 4, 1), Quaternion.Euler(0, 0, 90));
            var b = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int container = b.Variable("body", body);
            int position = b.Node(typeof(GlyphRigidbody2DPosition_Get));
            int point = b.Node(typeof(GlyphRigidbody2DGetRelativePoint), ("local_relativePoint", new Vector2(1, 0)));
            int move = b.Node(typeof(GlyphRigidbody2DPosition), ("local_position", new Vector2(5, 6)));
            int log = b.Node(typeof(GlyphDebugLog)), log2 = b.Node(typeof(GlyphDebugLog));
            b.Then(b.EventNode, log).Then(log, point).Then(point, log2).Then(log2, move)
                .Link(position, "positionPlug", log, "messageSocket").Link(point, "result", log2, "messageSocket");
            foreach (int node in new[] { position, point, move })
            {
                b.Link(container, "variablePlug", node, "_refTargetSocket");
            }

            Assert.Equal(new[] { "(3.0, 4.0)", "(3.0, 5.0)" }, b.Run("Start").Lines); // (1, 0) turned by 90 degrees
            Assert.Equal(new Vector3(5, 6, 1), behaviour.transform.position);
        }

        [Fact]
        public void ContactFilterNodesApplyTheFilteringRules()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var b = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int fixture = b.Node(typeof(Physics2DFixture));
            int layer = b.Node(typeof(GlyphContactFilter2DIsFilteringLayerMask));
            int depth = b.Node(typeof(GlyphContactFilter2DIsFilteringDepth));
            int trigger = b.Node(typeof(GlyphContactFilter2DIsFilteringTrigger));
            int inRange = b.Node(typeof(GlyphContactFilter2DIsFilteringNormalAngle_1), ("local_angle", 5f));
            int outOfRange = b.Node(typeof(GlyphContactFilter2DIsFilteringNormalAngle_1), ("local_angle", 90f));
            int[] rules = { layer, depth, trigger, inRange, outOfRange };
            int previous = b.EventNode;
            foreach (int rule in rules)
            {
                int log = b.Node(typeof(GlyphDebugLog));
                b.Then(previous, rule).Then(rule, log).Link(rule, "result", log, "messageSocket");
                b.Link(fixture, "filterPlug", rule, "_refTargetSocket");
                previous = log;
            }
            b.Link(fixture, "objPlug", layer, "objSocket").Link(fixture, "objPlug", depth, "objSocket");
            b.Link(fixture, "colliderPlug", trigger, "colliderSocket");
            b.Load();

            Physics2DFixture.obj = new GameObject("Other");
            Physics2DFixture.obj.layer = 4;
            Physics2DFixture.obj.transform.position = new Vector3(0f, 0f, 2f);
            Physics2DFixture.obj.AddComponent<BoxCollider2D>().isTrigger = true;
            var filter = new ContactFilter2D().NoFilter();
            using (var log = new LogCapture())
            {
                Physics2DFixture.filter = filter;  // no rule is on
                behaviour.gameObject.SendMessage("Start");
                Assert.Equal(new[] { "False", "False", "False", "False", "False" }, log.Lines);

                filter.SetLayerMask(1 << 5);
                filter.SetDepth(3f, -1f);          // a reversed range is put in order: z = 2 is inside
                filter.useTriggers = false;
                filter.SetNormalAngle(350f, 10f);  // anticlockwise through 0
                Physics2DFixture.filter = filter;
                behaviour.gameObject.SendMessage("Start");
                Assert.Equal(new[] { "True", "False", "True", "False", "True" }, log.Lines.Skip(5));

                filter.SetLayerMask(1 << 4);
                filter.useOutsideDepth = true;
                filter.useOutsideNormalAngle = true;
                Physics2DFixture.filter = filter;
                behaviour.gameObject.SendMessage("Start");
                Assert.Equal(new[] { "False", "True", "True", "True", "False" }, log.Lines.Skip(10));
            }
        }
    }
}

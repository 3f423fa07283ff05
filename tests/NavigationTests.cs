using System.Linq;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

namespace Tests
{
    public class NavigationTests
    {
        [Fact]
        public void StartSetsTheAgentReadsItBackAndFindsNoPath()
        {
            var go = Repo.Scene("Navigation");
            using (var log = new LogCapture())
            {
                go.SendMessage("Start");
                Assert.Equal(new[] { "5.5", "(10.0, 0.0, 4.0)", "False", "PathInvalid" }, log.Lines.Skip(1));
                Assert.Empty(log.Errors);
            }
            var agent = go.GetComponent<NavMeshAgent>();
            Assert.Equal(5.5f, agent.speed);
            Assert.Equal(new Vector3(10, 0, 4), agent.destination);
        }

        [Fact]
        public void AnUnconnectedTargetThrowsAndStopsTheChain()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int setter = g.Node(typeof(GlyphNavMeshAgentSpeed), ("local_speed", 3f));
            int log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, setter).Then(setter, log);
            // a getter with no target, pulled by the first Log of the Update chain
            GraphBuilder.PulledOnUpdate(behaviour, typeof(GlyphNavMeshAgentDestination_Get), "destinationPlug");

            var capture = g.Run("Start", "Update");
            Assert.Empty(capture.Lines);
            Assert.Equal(2, capture.Errors.Count);
            Assert.True(g.Get<GlyphNavMeshAgentSpeed>(setter).hasError);
            Assert.Throws<GlyphInvalidDataException>(() => g.Get<GlyphNavMeshAgentSpeed>(setter).Execute());
        }

        [Fact]
        public void UnconnectedInputsApplyTheirStoredValuesAndSetDestinationKeepsItsTarget()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var agent = behaviour.gameObject.AddComponent<NavMeshAgent>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Variable("agent", agent);
            int speed = g.Node(typeof(GlyphNavMeshAgentSpeed), ("local_speed", 4f));
            int accel = g.Node(typeof(GlyphNavMeshAgentAcceleration), ("local_acceleration", 1f));
            int readSpeed = g.Node(typeof(GlyphNavMeshAgentSpeed_Get));
            int go = g.Node(typeof(GlyphNavMeshAgentSetDestination), ("local_target", new Vector3(1, 0, 2)));
            int log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, speed).Then(speed, accel).Then(accel, go).Then(go, log)
                .Link(readSpeed, "speedPlug", accel, "accelerationSocket")
                .Link(go, "result", log, "messageSocket");
            foreach (int node in new[] { speed, accel, readSpeed, go })
            {
                g.Link(target, "variablePlug", node, "_refTargetSocket");
            }

            // no navigation mesh: the request is refused, but the destination is kept
            Assert.Equal(new[] { "False" }, g.Run("Start").Lines);
            Assert.Equal(4f, agent.speed);
            Assert.Equal(4f, agent.acceleration);
            Assert.Equal(new Vector3(1, 0, 2), agent.destination);
        }

        [Fact]
        public void TheObstaclesSizeRadiusAndHeightAreOneExtent()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var obstacle = behaviour.gameObject.AddComponent<NavMeshObstacle>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Variable("obstacle", obstacle);
            int size = g.Node(typeof(GlyphNavMeshObstacleSize), ("local_size", new Vector3(4, 2, 4)));
            int radius = g.Node(typeof(GlyphNavMeshObstacleRadius_Get)), height = g.Node(typeof(GlyphNavMeshObstacleHeight_Get));
            int setRadius = g.Node(typeof(GlyphNavMeshObstacleRadius), ("local_radius", 1.5f));
            int log = g.Node(typeof(GlyphDebugLog)), log2 = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, size).Then(size, log).Then(log, log2).Then(log2, setRadius)
                .Link(radius, "radiusPlug", log, "messageSocket").Link(height, "heightPlug", log2, "messageSocket");
            foreach (int node in new[] { size, radius, height, setRadius })
            {
                g.Link(target, "variablePlug", node, "_refTargetSocket");
            }

            Assert.Equal(new[] { "2", "2" }, g.Run("Start").Lines);
            Assert.Equal(new Vector3(3, 2, 3), obstacle.size);
        }
    }
}

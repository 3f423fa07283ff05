/*
 * Checks the animator nodes of the graph runtime in three xUnit cases. The first loads a scene
 * whose Start graph writes and reads Animator parameters, and whose DiagramAnimEventHook runs the
 * graph that an AnimationEvent names. The second covers the error path when a node's target socket
 * is left unconnected. The third shows that unconnected value inputs fall back to stored locals,
 * while connected ones overwrite them. Graphs are built with GraphBuilder, chained with Then and
 * wired with Link, and results are read from LogCapture lines and errors.
 */
using System.Linq;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class AnimationTests
    {
        [Fact]
        public void SceneSetsAndReadsAnimatorParametersAndAnAnimEventRunsTheGraphItNames()
        {
            // The scene is loaded by name, and its object carries the Animator that the asserts
            // below read back.
            var go = Repo.Scene("Animation");
            var animator = go.GetComponent<Animator>();
            using (var log = new LogCapture())
            {
                go.SendMessage("Start");
                // Start's graph writes three log lines before any event arrives; the third, 3, is
                // also the Jumps integer read back by its hash.
                Assert.Equal(new[] { "2.5", "True", "3" }, log.Lines);
                Assert.Equal(3, animator.GetInteger(Animator.StringToHash("Jumps")));
                Assert.Equal(new[] { "Speed", "Grounded", "Jumps" }, animator.parameters.Select(p => p.name));

                // Unity calls the hook by name with the clip's event
                go.SendMessage("DiagramAnimEventHook", new AnimationEvent { stringParameter = "Footstep", intParameter = 2 });
                // The event's string picks the graph to run and its int reaches that graph: the
                // two new lines follow the three from Start, and no error is logged.
                Assert.Equal(new[] { "2.5", "True", "3", "Footstep", "2" }, log.Lines);
                Assert.Empty(log.Errors);
            }
        }

        [Fact]
        public void AnUnconnectedTargetRaisesInvalidDataAndStopsTheChain()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var start = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int set = start.Node(typeof(GlyphAnimatorSetFloat), ("local_name", "Speed"), ("local_value", 1f));
            int after = start.Node(typeof(GlyphDebugLog));
            // The set node has no Animator on its target socket, so it raises the error and the
            // log node after it never runs.
            start.Then(start.EventNode, set).Then(set, after);
            // a getter pulled with no Animator throws in the node that reads it
            int speed = GraphBuilder.PulledOnUpdate(behaviour, typeof(GlyphAnimatorSpeed_Get), "speedPlug");
            start.Load();

            using (var log = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                behaviour.gameObject.SendMessage("Update");
                // an event naming no graph fails in the hook
                behaviour.gameObject.SendMessage("DiagramAnimEventHook", new AnimationEvent { stringParameter = "NoSuchGraph" });
                Assert.Empty(log.Lines);
                // Three errors: one from the set node on Start, one from the getter pulled on
                // Update, and one from the hook for the unknown graph name.
                Assert.Equal(3, log.Errors.Count);
                // Only the first two come from a missing target, so only they name the target
                // socket.
                Assert.All(log.Errors.Take(2), e => Assert.Contains("(_refTargetSocket)", e));
            }
            Assert.True(start.Get<GlyphAnimatorSetFloat>(set).hasError);
            // The getter's error flag sits on its target socket rather than on the node.
            Assert.True(start.Get<GlyphAnimatorSpeed_Get>(speed)._refTargetSocket.hasError);
        }

        [Fact]
        public void UnconnectedValueInputsApplyTheirStoredLocalsAndConnectedOnesReplaceThem()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var animator = behaviour.gameObject.AddComponent<Animator>();
            animator.applyRootMotion = true;
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Variable("animator", animator);
            int speed = g.Node(typeof(GlyphAnimatorSpeed), ("local_speed", 0.5f));
            int rootMotion = g.Node(typeof(GlyphAnimatorApplyRootMotion));
            int hash = g.Node(typeof(GlyphAnimatorStringToHash), ("local_name", "Speed"));
            int setInt = g.Node(typeof(GlyphAnimatorSetInteger), ("local_name", "Hash"), ("local_value", 7));
            int curve = g.Node(typeof(GlyphAnimationCurveEaseInOut), ("local_timeEnd", 1f), ("local_valueEnd", 10f));
            // With the start time and value left at 0, the curve spans 0 to 1 in time and 0 to 10
            // in value, so s = 0.25 and 10 × (3·0.0625 − 2·0.015625) = 1.5625.
            int evaluate = g.Node(typeof(GlyphAnimationCurveEvaluate), ("local_time", 0.25f));
            int log = g.Node(typeof(GlyphDebugLog));
            // One Start chain runs seven nodes in order; the three animator nodes share the single
            // animator variable wired in the loop below.
            g.Then(g.EventNode, speed).Then(speed, rootMotion).Then(rootMotion, hash).Then(hash, setInt)
                .Then(setInt, curve).Then(curve, evaluate).Then(evaluate, log);
            foreach (int node in new[] { speed, rootMotion, setInt })
            {
                g.Link(target, "variablePlug", node, "_refTargetSocket");
            }
            // The hash feeds the set node's value socket, so the stored 7 is not used; the curve
            // is the target the evaluate node reads, and its result is logged.
            g.Link(hash, "result", setInt, "valueSocket").Link(curve, "result", evaluate, "_refTargetSocket").Link(evaluate, "result", log, "messageSocket");

            // EaseInOut's zero tangents make the Hermite segment a smoothstep: 10 * (3s² - 2s³)
            Assert.Equal(new[] { "1.5625" }, g.Run("Start").Lines);
            // The speed socket is unconnected, so the stored local 0.5 is applied.
            Assert.Equal(0.5f, animator.speed);
            Assert.False(animator.applyRootMotion); // the never-set local, false, is applied too
            Assert.Equal(Animator.StringToHash("Speed"), animator.GetInteger("Hash"));
            // After the run the connected value has replaced the node's stored local as well.
            Assert.Equal(Animator.StringToHash("Speed"), g.Get<GlyphAnimatorSetInteger>(setInt).local_value);
        }
    }
}

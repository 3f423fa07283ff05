using System.Linq;
using Example;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class AnimationTests
    {
        /// <summary>
        /// GraphBuilder leaves a socket's localDataFieldName null where the attribute names none;
        /// the serializer would write "" (see the report), so that is what is loaded here.
        /// </summary>
        static void Load(GraphBuilder g, GlyphBehaviour behaviour)
        {
            foreach (var con in behaviour.serializedGraphs.SelectMany(s => s.serializedNodes).SelectMany(n => n.connectors))
            {
                con.localDataFieldName = con.localDataFieldName ?? string.Empty;
            }
            g.Load();
        }

        [Fact]
        public void SceneSetsAndReadsAnimatorParametersAndAnAnimEventRunsTheGraphItNames()
        {
            var go = Player.LoadScene(Repo.Path("example/Assets/Scenes/Animation.json"))[0];
            var animator = go.GetComponent<Animator>();
            using (var log = new LogCapture())
            {
                go.SendMessage("Start");
                Assert.Equal(new[] { "2.5", "True", "3" }, log.Lines);
                Assert.Equal(3, animator.GetInteger(Animator.StringToHash("Jumps")));
                Assert.Equal(new[] { "Speed", "Grounded", "Jumps" }, animator.parameters.Select(p => p.name));

                // Unity calls the hook by name with the clip's event
                go.SendMessage("DiagramAnimEventHook", new AnimationEvent { stringParameter = "Footstep", intParameter = 2 });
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
            start.Then(start.EventNode, set).Then(set, after);
            // a getter pulled with no Animator throws in the node that reads it
            var update = new GraphBuilder(behaviour, typeof(GlyphEventUpdate));
            int speed = update.Node(typeof(GlyphAnimatorSpeed_Get));
            int reader = update.Node(typeof(GlyphDebugLog));
            int next = update.Node(typeof(GlyphDebugLog));
            update.Then(update.EventNode, reader).Then(reader, next).Link(speed, "speedPlug", reader, "messageSocket");
            Load(update, behaviour);

            using (var log = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                behaviour.gameObject.SendMessage("Update");
                // an event naming no graph fails in the hook
                behaviour.gameObject.SendMessage("DiagramAnimEventHook", new AnimationEvent { stringParameter = "NoSuchGraph" });
                Assert.Empty(log.Lines);
                Assert.Equal(3, log.Errors.Count);
                Assert.All(log.Errors.Take(2), e => Assert.Contains("(_refTargetSocket)", e));
            }
            Assert.True(start.Get<GlyphAnimatorSetFloat>(set).hasError);
            Assert.True(update.Get<GlyphAnimatorSpeed_Get>(speed)._refTargetSocket.hasError);
        }

        [Fact]
        public void UnconnectedValueInputsApplyTheirStoredLocalsAndConnectedOnesReplaceThem()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var animator = behaviour.gameObject.AddComponent<Animator>();
            animator.applyRootMotion = true;
            behaviour.AddVariable("animator", typeof(Animator), false, Color.white);
            behaviour.animatorVariables[0].values[0] = animator;
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Node(typeof(GlyphVariableContainer));
            int speed = g.Node(typeof(GlyphAnimatorSpeed), ("local_speed", 0.5f));
            int rootMotion = g.Node(typeof(GlyphAnimatorApplyRootMotion));
            int hash = g.Node(typeof(GlyphAnimatorStringToHash), ("local_name", "Speed"));
            int setInt = g.Node(typeof(GlyphAnimatorSetInteger), ("local_name", "Hash"), ("local_value", 7));
            int curve = g.Node(typeof(GlyphAnimationCurveEaseInOut), ("local_timeEnd", 1f), ("local_valueEnd", 10f));
            int evaluate = g.Node(typeof(GlyphAnimationCurveEvaluate), ("local_time", 0.25f));
            int log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, speed).Then(speed, rootMotion).Then(rootMotion, hash).Then(hash, setInt)
                .Then(setInt, curve).Then(curve, evaluate).Then(evaluate, log);
            foreach (int node in new[] { speed, rootMotion, setInt })
            {
                g.Link(target, "variablePlug", node, "_refTargetSocket");
            }
            g.Link(hash, "result", setInt, "valueSocket").Link(curve, "result", evaluate, "_refTargetSocket").Link(evaluate, "result", log, "messageSocket");
            Load(g, behaviour);
            var container = g.Get<GlyphVariableContainer>(target);
            container.behaviour = behaviour;
            container.variableID = behaviour.animatorVariables[0].id;

            using (var capture = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                // EaseInOut's zero tangents make the Hermite segment a smoothstep: 10 * (3s² - 2s³)
                Assert.Equal(new[] { "1.5625" }, capture.Lines);
            }
            Assert.Equal(0.5f, animator.speed);
            Assert.False(animator.applyRootMotion); // the never-set local, false, is applied too
            Assert.Equal(Animator.StringToHash("Speed"), animator.GetInteger("Hash"));
            Assert.Equal(Animator.StringToHash("Speed"), g.Get<GlyphAnimatorSetInteger>(setInt).local_value);
        }
    }
}

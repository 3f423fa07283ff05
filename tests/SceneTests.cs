/*
 * Checks scene and object glyph nodes: making and moving objects, required targets, setters with
 * stored values, and messages sent by name along the hierarchy. It also covers Instantiate, moving
 * objects between scenes, when Destroy takes effect, and time read from the host's frames.
 * Receiver records what it is sent, so each object's share of a message can be checked. Most cases
 * build a graph with GraphBuilder and run it; the Destroy and time cases play frames through
 * Player instead.
 */
using System.Collections.Generic;
using System.Linq;
using Example;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    /// <summary>Records the messages it is sent by name.</summary>
    public class Receiver : MonoBehaviour
    {
        /// <summary>
        /// Instantiate copies this field, and the instantiate case checks the clone's value.
        /// </summary>
        public int hits;
        /// <summary>
        /// Holds the values Ping received, in the order they arrived.
        /// </summary>
        public readonly List<object> got = new List<object>();

        /// <summary>
        /// This is the method the message nodes call by the name "Ping". It adds each passed value
        /// to got.
        /// </summary>
        void Ping(object value)
        {
            got.Add(value);
        }
    }

    public class SceneTests
    {
        [Fact]
        public void StartGraphMakesAChildMovesItFindsItAndKeepsAPref()
        {
            var holder = Repo.Scene("Scene");
            using (var log = new LogCapture())
            {
                holder.SendMessage("Start");
                // The three lines come from the Scene sample's Start chain, in order.
                Assert.Equal(new[] { "(1.0, 2.0, 0.0)", "Lamp", "blue" }, log.Lines);
            }
            var child = holder.transform.Find("Lamp");
            Assert.Equal(new Vector3(0, 2, 0), child.localPosition);
            // The pref the chain wrote is read back through PlayerPrefs directly.
            Assert.Equal("blue", PlayerPrefs.GetString("color"));
        }

        [Fact]
        public void RequiredTargetLeftUnconnectedThrowsAndStopsTheChain()
        {
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            // Translate has no target linked, so the Log after it must not run.
            int translate = g.Node(typeof(GlyphTransformTranslate));
            int after = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, translate).Then(translate, after);
            // This Transform position getter, pulled on Update, has no target either.
            int position = GraphBuilder.PulledOnUpdate(b, typeof(GlyphTransformPosition_Get), "positionPlug");
            var log = g.Run("Start", "Update");
            Assert.Empty(log.Lines);
            // There is one error per failing node, and each starts with the name of the unlinked
            // target socket.
            Assert.Equal(2, log.Errors.Count(e => e.StartsWith("Glyph: Data Socket (_refTargetSocket)")));
            Assert.True(g.Get<GlyphTransformTranslate>(translate).hasError);
            Assert.True(g.Get<GlyphTransformPosition_Get>(position).hasError);
            // The target is still unlinked, so calling Execute directly throws again.
            Assert.Throws<GlyphInvalidDataException>(() => g.Get<GlyphTransformTranslate>(translate).Execute());
        }

        [Fact]
        public void SetterWithUnconnectedValueAppliesItsStoredLocalValue()
        {
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int self = g.Node(typeof(GlyphSelfGameObject));
            int selfT = g.Node(typeof(GlyphSelfTransform));
            // Only the targets are linked and every value socket is left unlinked, so the stored
            // locals 5, (1, 2, 3) and false are what get applied.
            int layer = g.Node(typeof(GlyphGameObjectLayer), ("local_layer", 5));
            int place = g.Node(typeof(MiveRel.LanviVik.GlyphTransformLocalPosition), ("local_localPosition", new Vector3(1, 2, 3)));
            int active = g.Node(typeof(GlyphGameObjectSetActive), ("local_value", false));
            g.Then(g.EventNode, layer).Then(layer, place).Then(place, active);
            g.Link(self, "variablePlug", layer, "_refTargetSocket").Link(selfT, "variablePlug", place, "_refTargetSocket");
            g.Link(self, "variablePlug", active, "_refTargetSocket");
            g.Run("Start");
            Assert.Equal(5, b.gameObject.layer);
            Assert.Equal(new Vector3(1, 2, 3), b.transform.localPosition);
            Assert.False(b.gameObject.activeSelf);
        }

        [Fact]
        public void MessagesByNameReachTheObjectItsChildrenOrItsParents()
        {
            var b = GraphBuilder.NewBehaviour("Middle");
            var top = new GameObject("Top").AddComponent<Receiver>();
            // Middle is the graph's own object; top and leaf become its parent and child below.
            var middle = b.gameObject.AddComponent<Receiver>();
            var leaf = new GameObject("Leaf").AddComponent<Receiver>();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int self = g.Node(typeof(GlyphSelfGameObject));
            int send = g.Node(typeof(GlyphGameObjectSendMessage_1), ("local_methodName", "Ping"), ("local_value", "send"));
            int broadcast = g.Node(typeof(GlyphGameObjectBroadcastMessage_1), ("local_methodName", "Ping"), ("local_parameter", "down"));
            int upwards = g.Node(typeof(GlyphGameObjectSendMessageUpwards_1), ("local_methodName", "Ping"), ("local_value", "up"));
            // Send, broadcast and upwards run in this order, and each targets the graph's own
            // object.
            g.Then(g.EventNode, send).Then(send, broadcast).Then(broadcast, upwards);
            foreach (var n in new[] { send, broadcast, upwards })
            {
                g.Link(self, "variablePlug", n, "_refTargetSocket");
            }
            g.Load(); // as the player loads: the graphs, then the parents
            // The parents are set only after Load.
            b.transform.SetParent(top.transform);
            leaf.transform.SetParent(b.transform);
            g.Run("Start");
            // SendMessage reaches only Middle, BroadcastMessage reaches Middle and its child Leaf,
            // and SendMessageUpwards reaches Middle and its parent Top. Middle therefore gets all
            // three values, in chain order.
            Assert.Equal(new object[] { "up" }, top.got);
            Assert.Equal(new object[] { "send", "down", "up" }, middle.got);
            Assert.Equal(new object[] { "down" }, leaf.got);
        }

        [Fact]
        public void InstantiateCopiesComponentsAndChildrenAndObjectsGoWithTheSceneOfTheirRoot()
        {
            // The prefab has a marked field and one child, to show that Instantiate copies both.
            var prefab = new GameObject("Prefab").AddComponent<Receiver>();
            prefab.hits = 7;
            new GameObject("Part").transform.SetParent(prefab.transform);
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int selfT = g.Node(typeof(GlyphSelfTransform));
            int copy = g.Node(typeof(GlyphUnityObjectInstantiate_3));
            int scene = g.Node(typeof(GlyphSceneManagerCreateScene), ("local_sceneName", "Extra"));
            int move = g.Node(typeof(GlyphSceneManagerMoveGameObjectToScene));
            int roots = g.Node(typeof(GlyphSceneRootCount_Get));
            int log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, copy).Then(copy, scene).Then(scene, move).Then(move, log);
            // The self transform goes into the copy's parentSocket, so the clone is made under b's
            // object. The new scene feeds both the move and the root count.
            g.Link(selfT, "variablePlug", copy, "parentSocket").Link(scene, "result", move, "sceneSocket");
            g.Link(scene, "result", roots, "_refTargetSocket").Link(roots, "rootCountPlug", log, "messageSocket");
            g.Load();
            // The source object and the object to move are set on the node objects after Load.
            g.Get<GlyphUnityObjectInstantiate_3>(copy).local_original = prefab.gameObject;
            g.Get<GlyphSceneManagerMoveGameObjectToScene>(move).local_go = prefab.gameObject;
            // Extra has one root, the moved prefab; Part moves with it as a child and is not a
            // root.
            Assert.Equal(new[] { "1" }, g.Run("Start").Lines);
            var clone = b.transform.Find("Prefab(Clone)");
            Assert.Equal(7, clone.GetComponent<Receiver>().hits);
            Assert.NotNull(clone.Find("Part"));
            Assert.Equal("Extra", prefab.gameObject.scene.name);
            Assert.Equal("Extra", prefab.transform.Find("Part").gameObject.scene.name);
            // The clone, parented under b's object, stays in the active scene.
            Assert.Equal(SceneManager.GetActiveScene(), clone.gameObject.scene);
        }

        /// <summary>Destroy takes effect after the frame's Update loop: Find right after it still finds the object.</summary>
        [Fact]
        public void DestroyTakesEffectAfterTheFramesUpdateLoop()
        {
            var doomed = new GameObject("Doomed");
            var b = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(b, typeof(GlyphEventStart));
            int destroy = g.Node(typeof(GlyphUnityObjectDestroy_1));
            int find = g.Node(typeof(GlyphGameObjectFind), ("local_name", "Doomed"));
            int log = g.Node(typeof(GlyphDebugLog));
            // Find runs right after Destroy, within the same Start chain.
            g.Then(g.EventNode, destroy).Then(destroy, find).Then(find, log).Link(find, "result", log, "messageSocket");
            g.Load();
            g.Get<GlyphUnityObjectDestroy_1>(destroy).local_obj = doomed;
            using (var capture = new LogCapture())
            {
                // Plays one frame, for b's object only.
                Player.Play(new List<GameObject> { b.gameObject }, 1);
                // The logged line shows Find still returned the object Destroy was just given.
                Assert.Equal(new[] { doomed.ToString() }, capture.Lines);
            }
            // After the frame, the engine's overloaded == reports the destroyed object as equal to
            // null.
            Assert.True(doomed == null);
        }

        [Fact]
        public void TimeComesFromTheHostsFrames()
        {
            var b = GraphBuilder.NewBehaviour();
            var u = new GraphBuilder(b, typeof(GlyphEventUpdate));
            int frame = u.Node(typeof(GlyphTimeFrameCount_Get));
            int delta = u.Node(typeof(GlyphTimeDeltaTime_Get));
            int logFrame = u.Node(typeof(GlyphDebugLog));
            int logDelta = u.Node(typeof(GlyphDebugLog));
            // Each frame the chain logs the frame count and then the delta time, so the lines
            // alternate.
            u.Then(u.EventNode, logFrame).Then(logFrame, logDelta);
            u.Link(frame, "frameCountPlug", logFrame, "messageSocket").Link(delta, "deltaTimePlug", logDelta, "messageSocket");
            u.Load();
            using (var log = new LogCapture())
            {
                Player.Play(new List<GameObject> { b.gameObject }, 3);
                // The lines at even indexes are the frame counts.
                var frames = log.Lines.Where((line, i) => i % 2 == 0).Select(int.Parse).ToArray();
                // Three frames give three consecutive counts, starting wherever the host's count
                // stood.
                Assert.Equal(new[] { frames[0], frames[0] + 1, frames[0] + 2 }, frames);
                // The lines at odd indexes are delta times, and each is expected to read "0.02".
                Assert.All(log.Lines.Where((line, i) => i % 2 == 1), d => Assert.Equal("0.02", d));
            }
        }
    }
}

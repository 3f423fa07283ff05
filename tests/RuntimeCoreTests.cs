/*
 * Checks the GlyphBehaviour runtime: how host messages choose the event chain to run, how a
 * throwing node stops its chain, and how graphs and links come through JSON saving and loading. It
 * also covers playing a scene file, how Instantiate treats variables, and whether every
 * engine-message event node responds. Most cases use the Hello sample scene or behaviours built
 * with GraphBuilder. The scene case writes a JSON scene file from the per-event logging graphs
 * that Logging saves, and passes it to Player.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Example;
using MiveRel.GlyphHammer;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    public class RuntimeCoreTests
    {
        static GlyphBehaviour LoadHello()
        {
            return Repo.Scene("Hello").GetComponent<GlyphBehaviour>();
        }

        [Fact]
        public void HostMessageRunsTheMatchingEventChain()
        {
            var behaviour = LoadHello();
            using (var log = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                // Start runs only the Start chain, which logs one line.
                Assert.Equal(new[] { "Hello from the scene" }, log.Lines);
                behaviour.gameObject.SendMessage("Update");
                Assert.Equal("Update frame", log.Lines.Last());
                // No line is added for this message, so a message with no matching event chain
                // runs nothing. DontRequireReceiver keeps the send quiet when no method takes it.
                behaviour.gameObject.SendMessage("OnCollisionEnter", new Collision(), SendMessageOptions.DontRequireReceiver);
                Assert.Equal(2, log.Lines.Count);
            }
        }

        [Fact]
        public void ChainStopsAtAThrowingNodeAndFlagsIt()
        {
            var behaviour = LoadHello();
            var start = behaviour.graphList.Find(g => g.name == "Start");
            // The node is found by type in the Start graph, and Single also requires that there is
            // exactly one.
            var intern = start.nodeList.OfType<GlyphStringIntern>().Single();
            intern.local_str = null; // string.Intern(null) throws
            using (var log = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                // The Log after the intern node never runs, so nothing is logged.
                Assert.Empty(log.Lines);
            }
            // Only the node that threw is flagged; the Log after it was skipped, which does not
            // count as failing.
            Assert.True(intern.hasError);
            Assert.False(start.nodeList.OfType<GlyphDebugLog>().Single().hasError);
        }

        [Fact]
        public void GraphsConnectionsAndInputValuesSurviveSerialization()
        {
            var original = LoadHello();
            string saved = JsonUtility.ToJson(original); // OnBeforeSerialize flattens the graphs
            // A new, empty behaviour receives the saved data.
            var copy = GraphBuilder.NewBehaviour("Copy");
            JsonUtility.FromJsonOverwrite(saved, copy); // fields, then OnAfterDeserialize

            // The graph names come back in saved order, Start then Update.
            Assert.Equal(new[] { "Start", "Update" }, copy.graphList.Select(g => g.name));
            var start = copy.graphList[0];
            Assert.IsType<GlyphEventStart>(start.eventNode);
            var intern = start.nodeList.OfType<GlyphStringIntern>().Single();
            Assert.Equal("Hello from the scene", intern.local_str);
            // Assert.Same checks identity, so after loading, the event's out plug points at the
            // very socket object of the intern node: links are rebuilt as object references.
            Assert.Same(intern.inSocket, ((GlyphEventStart)start.eventNode).outPlug.socket);
            var log = start.nodeList.OfType<GlyphDebugLog>().Single();
            // In the same way, the Log's message socket points at the intern node's result plug
            // object.
            Assert.Same(intern.result, log.messageSocket.plug);
            using (var capture = new LogCapture())
            {
                copy.gameObject.SendMessage("Start");
                Assert.Equal(new[] { "Hello from the scene" }, capture.Lines);
            }

            // data handed to it again replaces the graphs that the messages run
            var other = GraphBuilder.NewBehaviour("Other");
            var graph = new GraphBuilder(other, typeof(GlyphEventStart));
            graph.Then(graph.EventNode, graph.Say("the new graph"));
            // The saved data of other's newly built graph overwrites copy, and the next Start
            // message runs that graph in place of the Hello one.
            JsonUtility.FromJsonOverwrite(JsonUtility.ToJson(graph.Load()), copy);
            using (var capture = new LogCapture())
            {
                copy.gameObject.SendMessage("Start");
                Assert.Equal(new[] { "the new graph" }, capture.Lines);
            }
        }
    
        [Fact]
        public void APlugSavedWithoutItsMethodNameForwardsItsNodesInput()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int reroute = g.Node(typeof(GlyphRerouteNode)), log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, log).Link(reroute, "dataPlug", log, "messageSocket");
            // StringAssign's outData feeds the reroute's dataSocket, and the reroute's dataPlug
            // feeds the Log.
            g.Link(g.Node(typeof(GlyphStringAssign), ("temp", "through the reroute")), "outData", reroute, "dataSocket");
            var saved = behaviour.serializedGraphs[0].serializedNodes.Find(n => n.id == reroute);
            // The behaviour's saved node data is edited after the graph is built and before Run.
            // With the plug's method name emptied, the expected line shows the plug hands on what
            // reaches its node's dataSocket.
            saved.connectors.Find(c => c.connectorFieldName == "dataPlug").localDataFieldName = string.Empty;

            Assert.Equal(new[] { "through the reroute" }, g.Run("Start").Lines);
        }

        /// <summary>A behaviour's data, saved with one graph per event that logs the object's name and the event.</summary>
        static string Logging(string name, params Type[] events)
        {
            var b = GraphBuilder.NewBehaviour(name);
            foreach (var e in events)
            {
                var g = new GraphBuilder(b, e);
                // The text joins the object name with the event type name minus its GlyphEvent
                // prefix. For example, "Parent" with GlyphEventStart gives "Parent " plus "Start",
                // which is logged as "Parent Start".
                int text = g.Node(typeof(GlyphOperatorPlusString), ("valueA", name + " "), ("valueB", e.Name.Substring("GlyphEvent".Length)));
                int log = g.Node(typeof(GlyphDebugLog));
                g.Then(g.EventNode, log).Link(text, "resultPlug", log, "messageSocket");
                // Load is called once per graph, before the behaviour is saved below.
                g.Load();
            }
            // Wraps the saved behaviour as the only entry of a components array, with its type
            // name beside its data.
            return "[{\"type\": \"MiveRel.GlyphHammer.GlyphBehaviour\", \"data\": " + JsonUtility.ToJson(b) + "}]";
        }

        /// <summary>The player loads every component's data before it sets parents, enabled and
        /// active, and wakes only the active objects: a disabled behaviour has Awake and OnDestroy
        /// but no Start or Update, an inactive object has nothing.</summary>
        [Fact]
        public void ParentAndChildGraphsRunAndOnlyActiveObjectsWake()
        {
            // The scene file goes to the temp folder, and its file name is the scene name checked
            // at the end.
            string scene = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Family.json");
            // The file holds four objects. Parent has Start and Update; Child sits under Parent
            // with Start; Sleeper has four events and a disabled behaviour; Hidden is inactive,
            // with Awake and OnDestroy. The Replace puts the "enabled": false key right before
            // Sleeper's data key.
            System.IO.File.WriteAllText(scene, "{\"gameObjects\": [" +
                "{\"fileID\": 1, \"name\": \"Parent\", \"components\": " + Logging("Parent", typeof(GlyphEventStart), typeof(GlyphEventUpdate)) + "}, " +
                "{\"fileID\": 2, \"name\": \"Child\", \"parent\": 1, \"components\": " + Logging("Child", typeof(GlyphEventStart)) + "}, " +
                "{\"fileID\": 3, \"name\": \"Sleeper\", \"components\": " + Logging("Sleeper", typeof(GlyphEventAwake), typeof(GlyphEventStart),
                    typeof(GlyphEventUpdate), typeof(GlyphEventOnDestroy)).Replace("\"data\"", "\"enabled\": false, \"data\"") + "}, " +
                "{\"fileID\": 4, \"name\": \"Hidden\", \"active\": false, \"components\": " + Logging("Hidden", typeof(GlyphEventAwake), typeof(GlyphEventOnDestroy)) + "}]}");
            using (var log = new LogCapture())
            {
                // Plays a single frame.
                Player.Play(Player.LoadScene(scene), 1);
                // Sleeper's Awake comes before any Start, and Parent's Start comes before Child's.
                // There is one Update for the one frame, and Sleeper's OnDestroy is last. No line
                // from Hidden appears.
                Assert.Equal(new[] { "Sleeper Awake", "Parent Start", "Child Start", "Parent Update", "Sleeper OnDestroy" }, log.Lines);
            }
            Assert.Equal("Family", SceneManager.GetActiveScene().name);
        }

        /// <summary>Instantiate wakes the copy at once, and the copy's variable nodes point at the copy.</summary>
        [Fact]
        public void AnInstantiatedCopysVariableNodeWritesItsOwnBehaviour()
        {
            var b = GraphBuilder.NewBehaviour("Template");
            var g = new GraphBuilder(b, typeof(GlyphEventOnEnable));
            int set = g.Variable("hits", 1);
            int sum = g.Node(typeof(GlyphOperatorPlusInt), ("valueA", 40), ("valueB", 2));
            // The OnEnable chain writes 40 + 2 into the hits variable, which was made holding 1.
            g.Then(g.EventNode, set).Link(sum, "resultPlug", set, "variableSocket");
            g.Load();
            var copy = ((GameObject)UnityEngine.Object.Instantiate(b.gameObject)).GetComponent<GlyphBehaviour>();
            // The copy's OnEnable chain wrote 42 into the copy's own variable, while the
            // template's variable still holds 1.
            Assert.Equal(42, copy.GetVariableByName("hits").GetValue(0));
            Assert.Equal(1, b.GetVariableByName("hits").GetValue(0));
        }

        /// <summary>Every event node whose attribute names an engine message runs its chain when
        /// the host sends that message, and its data plug hands on the message's argument.</summary>
        [Fact]
        public void EveryEngineMessageRunsItsEventChain()
        {
            // Each entry builds a suitable argument for a message that takes one. It is given the
            // receiving object, so collider and joint arguments can be components added to it.
            Func<GameObject, object> collision = go => new Collision(), collision2D = go => new Collision2D();
            Func<GameObject, object> trigger = go => go.AddComponent<BoxCollider>(), trigger2D = go => go.AddComponent<BoxCollider2D>();
            var argument = new Dictionary<string, Func<GameObject, object>>
            {
                { "OnCollisionEnter", collision }, { "OnCollisionStay", collision }, { "OnCollisionExit", collision },
                { "OnCollisionEnter2D", collision2D }, { "OnCollisionStay2D", collision2D }, { "OnCollisionExit2D", collision2D },
                { "OnTriggerEnter", trigger }, { "OnTriggerStay", trigger }, { "OnTriggerExit", trigger },
                { "OnTriggerEnter2D", trigger2D }, { "OnTriggerStay2D", trigger2D }, { "OnTriggerExit2D", trigger2D },
                { "OnJointBreak", go => 12.5f },
                { "OnJointBreak2D", go => go.AddComponent<HingeJoint2D>() },
                { "OnApplicationFocus", go => true },
                { "OnApplicationPause", go => true },
                { "OnAnimatorIK", go => 3 },
                { "OnParticleCollision", go => new GameObject("Other") },
                { "OnControllerColliderHit", go => new ControllerColliderHit() },
            };
            // Collects each GlyphEvent subclass whose GlyphEventAttribute names a message.
            var events = typeof(GlyphBehaviour).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(GlyphEvent)))
                .Select(t => (type: t, attr: GlyphUtility.GetAttributes<GlyphEventAttribute>(t)))
                // the UI events poll on Update but run only after their control's callback fired
                .Where(e => e.attr != null && !string.IsNullOrEmpty(e.attr.message) && !e.attr.path.StartsWith("UI Events/")).ToList();
            // This lower bound on the number of events found makes an empty or shortened scan
            // fail, rather than pass with nothing checked.
            Assert.True(events.Count >= 47);
            foreach (var (type, attr) in events)
            {
                var behaviour = GraphBuilder.NewBehaviour(attr.message);
                var builder = new GraphBuilder(behaviour, type);
                builder.Then(builder.EventNode, builder.Node(typeof(GlyphDebugLog)));
                builder.Load();
                // A message without an entry in the table is sent with null.
                object arg = argument.ContainsKey(attr.message) ? argument[attr.message](behaviour.gameObject) : null;
                using (var log = new LogCapture())
                {
                    behaviour.gameObject.SendMessage(attr.message, arg);
                    // Exactly one line means the chain ran once: not zero times, and not twice.
                    Assert.True(log.Lines.Count == 1, attr.message + " ran its chain " + log.Lines.Count + " times");
                }
                // The event node's first data plug is the one expected to carry the argument.
                var plug = builder.Get<GlyphEvent>(builder.EventNode).dataPlugs.FirstOrDefault();
                if (arg != null)
                {
                    // Equals compares boxed values such as 12.5f or true by value. For a class
                    // such as Collision it compares by reference, so the plug must hand on the
                    // same object that was sent.
                    Assert.True(plug != null && Equals(arg, plug.GetData()), attr.message + " hands on its argument");
                }
            }
        }
    }
}

using System.Linq;
using Example;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RuntimeCoreTests
    {
        static GlyphBehaviour LoadHello()
        {
            var objects = Player.LoadScene(Repo.Path("example/Assets/Scenes/Hello.json"));
            return objects[0].GetComponent<GlyphBehaviour>();
        }

        [Fact]
        public void HostMessageRunsTheMatchingEventChain()
        {
            var behaviour = LoadHello();
            using (var log = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                Assert.Equal(new[] { "Hello from the scene" }, log.Lines);
                behaviour.gameObject.SendMessage("Update");
                Assert.Equal("Update frame", log.Lines.Last());
                behaviour.gameObject.SendMessage("OnCollisionEnter", new Collision(), SendMessageOptions.DontRequireReceiver);
                Assert.Equal(2, log.Lines.Count);
            }
        }

        [Fact]
        public void ChainStopsAtAThrowingNodeAndFlagsIt()
        {
            var behaviour = LoadHello();
            var start = behaviour.graphList.Find(g => g.name == "Start");
            var intern = start.nodeList.OfType<GlyphStringIntern>().Single();
            intern.local_str = null; // string.Intern(null) throws
            using (var log = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                Assert.Empty(log.Lines);
            }
            Assert.True(intern.hasError);
            Assert.False(start.nodeList.OfType<GlyphDebugLog>().Single().hasError);
        }

        [Fact]
        public void GraphsConnectionsAndInputValuesSurviveSerialization()
        {
            var original = LoadHello();
            string saved = JsonUtility.ToJson(original); // OnBeforeSerialize flattens the graphs
            var copy = new GameObject("Copy").AddComponent<GlyphBehaviour>();
            JsonUtility.FromJsonOverwrite(saved, copy); // fields, then OnAfterDeserialize

            Assert.Equal(new[] { "Start", "Update" }, copy.graphList.Select(g => g.name));
            var start = copy.graphList[0];
            Assert.IsType<GlyphEventStart>(start.eventNode);
            var intern = start.nodeList.OfType<GlyphStringIntern>().Single();
            Assert.Equal("Hello from the scene", intern.local_str);
            Assert.Same(intern.inSocket, ((GlyphEventStart)start.eventNode).outPlug.socket);
            var log = start.nodeList.OfType<GlyphDebugLog>().Single();
            Assert.Same(intern.result, log.messageSocket.plug);
            using (var capture = new LogCapture())
            {
                copy.gameObject.SendMessage("Start");
                Assert.Equal(new[] { "Hello from the scene" }, capture.Lines);
            }
        }
    }
}

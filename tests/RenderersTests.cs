using System.Linq;
using Example;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RenderersTests
    {
        /// <summary>A component variable of the behaviour that holds the renderer, and its node, as the editor saves them.</summary>
        static int TargetNode(GraphBuilder g, GlyphBehaviour behaviour, Component component)
        {
            behaviour.componentVariables.Add(new GlyphComponentArray("target") { id = 7, values = new[] { component } });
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
        public void StartSetsALineAndAMeshAndReadsThemBack()
        {
            var go = Player.LoadScene(Repo.Path("example/Assets/Scenes/Renderers.json"))[0];
            using (var log = new LogCapture())
            {
                go.SendMessage("Start");
                Assert.Equal(new[] { "4", "(1.0, 2.0, 3.0)", "3", "Center: (1.0, 2.0, 0.5), Extents: (1.0, 2.0, 0.5)" }, log.Lines);
                Assert.Empty(log.Errors);
            }
            var line = go.GetComponent<LineRenderer>();
            Assert.Equal(new Vector3(1, 2, 3), line.GetPosition(2));
            Assert.Equal(new Vector3(0, 4, 1), go.GetComponent<MeshFilter>().sharedMesh.vertices[2]);
        }

        [Fact]
        public void AnUnconnectedTargetStopsTheChainAndAnIndexOutsideTheLineDoesNot()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var line = behaviour.gameObject.AddComponent<LineRenderer>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = TargetNode(g, behaviour, line);
            int count = g.Node(typeof(GlyphLineRendererPositionCount), ("local_positionCount", 2));
            int outside = g.Node(typeof(GlyphLineRendererSetPosition), ("local_index", 5), ("local_position", Vector3.one));
            int untargeted = g.Node(typeof(GlyphLineRendererSetPosition));
            int after = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, count).Then(count, outside).Then(outside, untargeted).Then(untargeted, after)
                .Link(target, "variablePlug", count, "_refTargetSocket")
                .Link(target, "variablePlug", outside, "_refTargetSocket");
            // a getter with no mesh, pulled by the first Log of the Update chain
            var h = new GraphBuilder(behaviour, typeof(GlyphEventUpdate));
            int getter = h.Node(typeof(GlyphMeshVertexCount_Get));
            int log2 = h.Node(typeof(GlyphDebugLog));
            int log3 = h.Node(typeof(GlyphDebugLog));
            h.Then(h.EventNode, log2).Then(log2, log3).Link(getter, "vertexCountPlug", log2, "messageSocket");
            Load(g, behaviour);

            using (var capture = new LogCapture())
            {
                behaviour.gameObject.SendMessage("Start");
                behaviour.gameObject.SendMessage("Update");
                Assert.Empty(capture.Lines);
                Assert.Equal(3, capture.Errors.Count);
                Assert.Contains("out of bounds", capture.Errors[0]); // the line's own error; the chain went on
            }
            Assert.Equal(new[] { Vector3.zero, Vector3.zero }, Enumerable.Range(0, 2).Select(line.GetPosition));
            Assert.False(g.Get<GlyphLineRendererSetPosition>(outside).hasError);
            Assert.True(g.Get<GlyphLineRendererSetPosition>(untargeted).hasError);
            Assert.True(h.Get<GlyphMeshVertexCount_Get>(getter).hasError);
            Assert.Throws<GlyphInvalidDataException>(() => g.Get<GlyphLineRendererSetPosition>(untargeted).Execute());
        }

        [Fact]
        public void ASetterAppliesItsStoredValueUnlessTheInputIsConnected()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var line = behaviour.gameObject.AddComponent<LineRenderer>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = TargetNode(g, behaviour, line);
            int start = g.Node(typeof(GlyphLineRendererStartWidth), ("local_startWidth", 0.25f));
            int end = g.Node(typeof(GlyphLineRendererEndWidth), ("local_endWidth", 3f));
            int readStart = g.Node(typeof(GlyphLineRendererStartWidth_Get));
            g.Then(g.EventNode, start).Then(start, end)
                .Link(target, "variablePlug", start, "_refTargetSocket")
                .Link(target, "variablePlug", end, "_refTargetSocket")
                .Link(target, "variablePlug", readStart, "_refTargetSocket")
                .Link(readStart, "startWidthPlug", end, "endWidthSocket");
            Load(g, behaviour);

            behaviour.gameObject.SendMessage("Start");
            Assert.Equal(0.25f, line.startWidth);
            Assert.Equal(0.25f, line.endWidth);
            Assert.Equal(0.25f, g.Get<GlyphLineRendererEndWidth>(end).local_endWidth);
        }
    }
}

/*
 * Checks line, mesh and renderer glyph nodes, both in the Renderers sample scene and in graphs
 * built with GraphBuilder. Each case reads back the logged lines, the error flags and the
 * components the nodes changed. The cases cover bounds moved into world space, which failures end
 * a chain and which only log an error, and a setter whose linked input overrides its stored value.
 */
using System.Linq;
using MiveRel.GlyphHammer;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class RenderersTests
    {
        [Fact]
        public void StartSetsALineAndAMeshAndReadsThemBack()
        {
            var go = Repo.Scene("Renderers");
            using (var log = new LogCapture())
            {
                go.SendMessage("Start");
                // The logged bounds run from center minus extents, (0, 0, 0), to center plus
                // extents, (2, 4, 1). The vertex checked below, (0, 4, 1), is one corner of that
                // box.
                Assert.Equal(new[] { "4", "(1.0, 2.0, 3.0)", "3", "Center: (1.0, 2.0, 0.5), Extents: (1.0, 2.0, 0.5)" }, log.Lines);
                Assert.Empty(log.Errors);
            }
            var line = go.GetComponent<LineRenderer>();
            Assert.Equal(new Vector3(1, 2, 3), line.GetPosition(2));
            Assert.Equal(new Vector3(0, 4, 1), go.GetComponent<MeshFilter>().sharedMesh.vertices[2]);
        }

        [Fact]
        public void AMeshRenderersBoundsAreItsMeshBoundsMovedIntoTheWorld()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            // These mesh bounds are centred at (0.5, 1, 0) with size (1, 2, 0), so their extents
            // are (0.5, 1, 0).
            behaviour.gameObject.AddComponent<MeshFilter>().sharedMesh = new Mesh { bounds = new Bounds(new Vector3(0.5f, 1f, 0f), new Vector3(1f, 2f, 0f)) };
            var quad = behaviour.gameObject.AddComponent<MeshRenderer>();
            behaviour.transform.SetPositionAndRotation(new Vector3(5f, 0f, 0f), Quaternion.Euler(0f, 0f, 90f));
            behaviour.transform.localScale = Vector3.one * 2f;
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Variable("quad", quad), bounds = g.Node(typeof(GlyphRendererBounds_Get)), log = g.Node(typeof(GlyphDebugLog));
            g.Then(g.EventNode, log).Link(target, "variablePlug", bounds, "_refTargetSocket").Link(bounds, "boundsPlug", log, "messageSocket");
            // Scaling by 2 gives center (1, 2, 0) and extents (1, 2, 0). The 90 degree turn about
            // z maps (x, y) to (-y, x), which gives center (-2, 1, 0) and swaps the extents to (2,
            // 1, 0). Moving by (5, 0, 0) then gives center (3, 1, 0).
            Assert.Equal(new[] { "Center: (3.0, 1.0, 0.0), Extents: (2.0, 1.0, 0.0)" }, g.Run("Start").Lines);
        }

        [Fact]
        public void AnUnconnectedTargetStopsTheChainAndAnIndexOutsideTheLineDoesNot()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var line = behaviour.gameObject.AddComponent<LineRenderer>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Variable("line", line);
            int count = g.Node(typeof(GlyphLineRendererPositionCount), ("local_positionCount", 2));
            int outside = g.Node(typeof(GlyphLineRendererSetPosition), ("local_index", 5), ("local_position", Vector3.one));
            int untargeted = g.Node(typeof(GlyphLineRendererSetPosition));
            int after = g.Node(typeof(GlyphDebugLog));
            // Order matters here. Count sets two positions first, so index 5 on the next node lies
            // past the end. Untargeted then has no target and ends the chain before the Log.
            g.Then(g.EventNode, count).Then(count, outside).Then(outside, untargeted).Then(untargeted, after)
                .Link(target, "variablePlug", count, "_refTargetSocket")
                .Link(target, "variablePlug", outside, "_refTargetSocket");
            // a getter with no mesh, pulled by the first Log of the Update chain
            int getter = GraphBuilder.PulledOnUpdate(behaviour, typeof(GlyphMeshVertexCount_Get), "vertexCountPlug");

            var capture = g.Run("Start", "Update");
            Assert.Empty(capture.Lines);
            // There are three errors: the out-of-bounds message from the line, the untargeted
            // setter on Start, and the vertex count getter pulled on Update.
            Assert.Equal(3, capture.Errors.Count);
            Assert.Contains("out of bounds", capture.Errors[0]); // the line's own error; the chain went on
            // Both positions keep their default zero, so the out-of-range write changed nothing.
            Assert.Equal(new[] { Vector3.zero, Vector3.zero }, Enumerable.Range(0, 2).Select(line.GetPosition));
            // The out-of-range index leaves hasError false, which is why the chain went on to
            // untargeted.
            Assert.False(g.Get<GlyphLineRendererSetPosition>(outside).hasError);
            Assert.True(g.Get<GlyphLineRendererSetPosition>(untargeted).hasError);
            Assert.True(g.Get<GlyphMeshVertexCount_Get>(getter).hasError);
            Assert.Throws<GlyphInvalidDataException>(() => g.Get<GlyphLineRendererSetPosition>(untargeted).Execute());
        }

        [Fact]
        public void ASetterAppliesItsStoredValueUnlessTheInputIsConnected()
        {
            var behaviour = GraphBuilder.NewBehaviour();
            var line = behaviour.gameObject.AddComponent<LineRenderer>();
            var g = new GraphBuilder(behaviour, typeof(GlyphEventStart));
            int target = g.Variable("line", line);
            int start = g.Node(typeof(GlyphLineRendererStartWidth), ("local_startWidth", 0.25f));
            int end = g.Node(typeof(GlyphLineRendererEndWidth), ("local_endWidth", 3f));
            int readStart = g.Node(typeof(GlyphLineRendererStartWidth_Get));
            // Start runs before end, so readStart pulls the 0.25 width just written. The linked
            // endWidthSocket then gives end 0.25 instead of its stored 3.
            g.Then(g.EventNode, start).Then(start, end)
                .Link(target, "variablePlug", start, "_refTargetSocket")
                .Link(target, "variablePlug", end, "_refTargetSocket")
                .Link(target, "variablePlug", readStart, "_refTargetSocket")
                .Link(readStart, "startWidthPlug", end, "endWidthSocket");

            g.Run("Start");
            Assert.Equal(0.25f, line.startWidth);
            Assert.Equal(0.25f, line.endWidth);
            // The linked value also replaces the stored local_endWidth of 3.
            Assert.Equal(0.25f, g.Get<GlyphLineRendererEndWidth>(end).local_endWidth);
        }
    }
}

using UnityEngine;

namespace MiveRel.GlyphHammer.Editor
{
    /// <summary>Matches a graph against the stub graph (the template) drawn under it.</summary>
    public static class GlyphStubGraphUtility
    {
        /// <summary>
        /// A stub node is matched when a node of the graph with the same name (category/name, or
        /// the variable type for variable nodes) overlaps its place; matched stub nodes get an
        /// outline.
        /// </summary>
        public static void RecalculateStubMatches(GlyphGraph graph)
        {
            if (graph == null || graph.stubGraph == null)
            {
                return;
            }
            foreach (GlyphStubNode stubNode in graph.stubGraph.nodeList)
            {
                stubNode.hasMatch = false;
                foreach (GlyphNode node in graph.nodeList)
                {
                    if (node.propName == stubNode.propName && node.itemRect.Overlaps(stubNode.itemRect))
                    {
                        stubNode.hasMatch = true;
                        break;
                    }
                }
            }
        }
    }
}

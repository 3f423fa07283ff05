/*
 * Keeps one static list of copied graph nodes that every caller shares. Each Set call replaces the
 * whole list. The sort methods order nodes left to right and then top to bottom by zoomPos.
 * SyncConnections rebuilds the links between copies: it pairs each original node with the new node
 * at the same index and copies only the links whose two ends are both in the original list.
 */
using System.Collections.Generic;

namespace MiveRel.GlyphHammer.Editor
{

    /// <summary>
    /// An interface used to copy and paste selected nodes of one or more Glyph graphs.
    /// </summary>
    public class GlyphClipboard
    {
        static List<GlyphNode> nodes;
        /// <summary>
        /// The list is created on first access, so callers never see null.
        /// </summary>
        public static List<GlyphNode> Nodes { get { if (nodes == null) { nodes = new List<GlyphNode>(); } return nodes; } }

        public static void RemoveAll()
        {
            Nodes.Clear();
        }

        /// <summary>
        /// Clears the list first, so after this call it holds exactly this one node.
        /// </summary>
        public static void Set(GlyphNode nodeToSet)
        {
            RemoveAll();
            Nodes.Add(nodeToSet);
        }

        public static void Set(List<GlyphNode> nodesToSet)
        {
            RemoveAll();
            Nodes.AddRange(nodesToSet);
        }

        public static bool Contains(GlyphNode item)
        {
            return Nodes.Contains(item);
        }

        public static int IndexOf(GlyphNode item)
        {
            return Nodes.IndexOf(item);
        }

        public static void SortNodesByPosition()
        {
            // Sorts the shared list in place by ascending x, with ties broken by ascending y. For
            // example, positions (3,1), (0,9) and (0,5) end up in the order (0,5), (0,9), (3,1).
            Nodes.Sort((A, B) =>
            {
                if (A.zoomPos.x == B.zoomPos.x)
                {
                    if (A.zoomPos.y < B.zoomPos.y)
                    {
                        return -1;
                    }
                    else if (A.zoomPos.y > B.zoomPos.y)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (A.zoomPos.x < B.zoomPos.x)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            });
        }

        /// <summary>
        /// Sorts the given list in place with the same ordering and returns that same list object.
        /// </summary>
        public static List<GlyphNode> SortNodesByPosition(List<GlyphNode> nodeList)
        {
            nodeList.Sort((A, B) =>
            {
                if (A.zoomPos.x == B.zoomPos.x)
                {
                    if (A.zoomPos.y < B.zoomPos.y)
                    {
                        return -1;
                    }
                    else if (A.zoomPos.y > B.zoomPos.y)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else if (A.zoomPos.x < B.zoomPos.x)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            });

            return nodeList;
        }

        /// <summary>
        /// Requires newNodes to match origNodes index by index, with matching socket and plug
        /// counts on each pair of nodes. Links from the originals are turned into indexes and then
        /// replayed on the copies. For example, if A's execution socket 0 holds B's execution plug
        /// 1, then A' socket 0 gets B' plug 1, and that plug's socket is set back to A' socket 0.
        /// </summary>
        public static void SyncConnections(List<GlyphNode> origNodes, List<GlyphNode> newNodes)
        {
            for (int w = 0; w < origNodes.Count; w++)
            {
                GlyphNode origNode = origNodes[w];
                GlyphNode newNode = newNodes[w];

                for (int i = 0; i < origNode.executionSockets.Count; i++)
                {
                    GlyphExecutionSocket executionSocket = origNode.executionSockets[i];

                    for (int j = 0; j < executionSocket.plugs.Count; j++)
                    {
                        // Plugs on nodes outside origNodes are skipped, so links that leave the
                        // copied set are not kept.
                        if (origNodes.Contains(executionSocket.plugs[j].node))
                        {
                            //get the node's index, and use it to get the plug's index
                            int nodeIndex = origNodes.IndexOf(executionSocket.plugs[j].node);
                            int plugIndex = origNodes[nodeIndex].executionPlugs.IndexOf(executionSocket.plugs[j]);

                            // Both sides are set, the socket's plug list and the plug's socket
                            // field, so the copied link is consistent in each direction.
                            newNode.executionSockets[i].plugs.Add(newNodes[nodeIndex].executionPlugs[plugIndex]);
                            newNodes[nodeIndex].executionPlugs[plugIndex].socket = newNode.executionSockets[i];
                        }
                    }
                }

                for (int i = 0; i < origNode.dataPlugs.Count; i++)
                {
                    GlyphDataPlug dataPlug = origNode.dataPlugs[i];

                    for (int j = 0; j < dataPlug.sockets.Count; j++)
                    {
                        // The same index mapping is used for data links, going from each plug to
                        // the sockets it feeds.
                        if (origNodes.Contains(dataPlug.sockets[j].node))
                        {
                            //get the node's index, and use it to get the socket's index
                            int nodeIndex = origNodes.IndexOf(dataPlug.sockets[j].node);
                            int socketIndex = origNodes[nodeIndex].dataSockets.IndexOf(dataPlug.sockets[j]);

                            newNode.dataPlugs[i].sockets.Add(newNodes[nodeIndex].dataSockets[socketIndex]);
                            newNodes[nodeIndex].dataSockets[socketIndex].plug = newNode.dataPlugs[i];
                        }
                    }
                }
            }
        }

    }
}
